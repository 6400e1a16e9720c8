// A plain stand-in for 2D Toolkit, a renderer: nothing is drawn, each part keeps what it shows.
using UnityEngine;

public class tk2dSprite : MonoBehaviour {
	public string spriteName;
	public void SetSprite(string name) => spriteName = name;
}

public class tk2dSpriteAnimator : MonoBehaviour {
	public string clipName;
	public void Play(string name) => clipName = name;
}

public class tk2dTextMesh : MonoBehaviour {
	public string text;
}
