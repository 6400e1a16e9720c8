/*
 * Checks Prize through its public methods on a prize from Program.BuildPrize, which xUnit builds
 * anew for each test since it makes a new class instance per test. The stubs draw nothing and keep
 * what each part shows, so results are read straight after each call.
 */
using UnityEngine;
using Xunit;

public class PrizeTests {
	readonly Prize prize = Program.BuildPrize();

	[Theory]
	[InlineData(PrizeColorType.Coin, "Coin")]
	[InlineData(PrizeColorType.Diamond, "Diamond")]
	[InlineData(PrizeColorType.Lose, "Lose")]
	[InlineData((PrizeColorType)7, "Lose")]
	public void SetColorTypeShowsTheSpriteOfItsType(PrizeColorType type, string sprite) {
		prize.SetColorType(type);
		Assert.Equal(sprite, prize.PrizeSprite.spriteName);
	}

	[Fact]
	public void ExplodePlaysTheBombAnimation() {
		prize.Explode();
		Assert.Equal("BombExplodeAnimation", prize.GetComponent<tk2dSpriteAnimator>().clipName);
	}

	[Fact]
	public void ShowWinRaisesTheTextAndSendsThePrizeToTheLabel() {
		// Both start at (1,1,1), so the expected text position (1,51,1) shows a rise of 50 on y
		// alone.
		prize.transform.position = prize.scoreText.transform.position = Vector3.One;
		prize.ShowWin(50, Vector3.UnitX);
		Assert.Equal("+50", prize.scoreText.text);
		Assert.Equal(new Vector3(1, 51, 1), prize.scoreText.transform.position);
		Assert.Equal(Vector3.UnitX, prize.transform.position);
		Assert.False(prize.scoreText.gameObject.activeSelf);
		Assert.False(prize.gameObject.activeSelf);
	}

	[Fact]
	public void RotateBehaviourTurnsByRotationAmountEachSecond() {
		RotateBehaviour spinner = new GameObject().AddComponent<RotateBehaviour>();
		spinner.RotationAmount = new Vector3(0, 0, 90);
		Program.RunFrames(spinner, 4, 0.25f);
		Assert.Equal(new Vector3(0, 0, 90), spinner.transform.eulerAngles);
	}
}
