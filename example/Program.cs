/*
 * Builds a Prize with its sprite, animator and score text, then runs its private Start by
 * reflection; RunFrames drives a private Update under a fixed Time.deltaTime. Main applies a color
 * type and win amount from its arguments, calls Explode, spins a rotator and prints the state.
 */
using System;
using System.Reflection;
using UnityEngine;

public static class Program {
	public static Prize BuildPrize() {
		GameObject prizeObject = new();
		Prize prize = prizeObject.AddComponent<Prize>();
		prize.PrizeSprite = prizeObject.AddComponent<tk2dSprite>();
		prizeObject.AddComponent<tk2dSpriteAnimator>();
		prize.scoreText = new GameObject().AddComponent<tk2dTextMesh>();
		Send(prize, "Start");
		return prize;
	}

	public static void RunFrames(MonoBehaviour behaviour, int frames, float deltaTime) {
		Time.deltaTime = deltaTime;
		for (int i = 0; i < frames; i++)
			Send(behaviour, "Update");
	}

	/// <summary>
	/// Finds only non-public instance methods; a missing or public one gives null, so Invoke
	/// throws.
	/// </summary>
	static void Send(MonoBehaviour behaviour, string message) =>
		behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(behaviour, null);

	static void Main(string[] args) {
		Prize prize = BuildPrize();
		prize.SetColorType(Enum.Parse<PrizeColorType>(args[0]));
		prize.ShowWin(int.Parse(args[1]), new Vector3(100, 200, 0));
		prize.Explode();
		RotateBehaviour spinner = new GameObject().AddComponent<RotateBehaviour>();
		spinner.RotationAmount = new Vector3(0, 0, 90);
		RunFrames(spinner, 4, 0.25f);
		Console.WriteLine($"{prize.PrizeSprite.spriteName} {prize.scoreText.text} text {prize.scoreText.transform.position} prize {prize.transform.position} spinner {spinner.transform.eulerAngles} {prize.GetComponent<tk2dSpriteAnimator>().clipName}");
	}
}
