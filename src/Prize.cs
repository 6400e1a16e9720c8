/*
 * Shows one prize: it picks the prize's sprite from a PrizeColorType, plays a bomb explosion
 * animation, and on a win animates a score label and the prize itself. ShowWin starts two Go
 * tweens together, and each one hides its object when it finishes.
 */
using UnityEngine;

public class Prize : MonoBehaviour
{
    public tk2dSprite PrizeSprite;
    public PrizeColorType PrizeColor;
    public tk2dTextMesh scoreText;

    tk2dSpriteAnimator Animator;

    void Start()
    {
        Animator = GetComponent<tk2dSpriteAnimator>();
    }

    /// <summary>
    /// Stores the type and sets the sprite by name. Any value other than Coin or Diamond shows the
    /// Lose sprite.
    /// </summary>
    public void SetColorType(PrizeColorType ColorType)
    {
        PrizeColor = ColorType;

        switch (PrizeColor)
        {
            case PrizeColorType.Coin:
                PrizeSprite.SetSprite("Coin");
                break;
            case PrizeColorType.Diamond:
                PrizeSprite.SetSprite("Diamond");
                break;
            case PrizeColorType.Lose:
                PrizeSprite.SetSprite("Lose");
                break;
            default:
                PrizeSprite.SetSprite("Lose");
                break;
        }

    }

    public void Explode()
    {
        GetComponent<tk2dSpriteAnimator>().Play("BombExplodeAnimation");
    }


	public void ShowWin(int amount, Vector3 positionOfScoreLabel) {
		scoreText.gameObject.SetActive(true);
		scoreText.text = "+"+amount;
		GoTweenConfig riseConfig = new GoTweenConfig();
		riseConfig.setEaseType( GoEaseType.ExpoInOut );
		PositionTweenProperty positionProperty = new PositionTweenProperty( new Vector3( 0, 50f, 0 ), true, true );
		riseConfig.addTweenProperty( positionProperty );
		riseConfig.setEaseType( GoEaseType.Linear );
		// The label moves up 50 units from where it is over half a second, then hides itself.
		GoTween winTween = new GoTween( scoreText.transform, 0.5f, riseConfig, tween => {
			scoreText.gameObject.SetActive( false);
		} );
		Go.addTween( winTween );


		GoTweenConfig moveToScorePlace = new GoTweenConfig();
		moveToScorePlace.setEaseType( GoEaseType.ExpoInOut );
		PositionTweenProperty scorePlaceProperty = new PositionTweenProperty( positionOfScoreLabel , false, false );
		moveToScorePlace.addTweenProperty( scorePlaceProperty );
		moveToScorePlace.setEaseType( GoEaseType.CircIn);
		// Runs at the same time as the label tween: it moves the whole prize to the given score
		// position, then deactivates it.
		winTween = new GoTween( transform, 0.5f, moveToScorePlace, tween => {
			gameObject.SetActive( false);
		} );
		Go.addTween( winTween );


	}
}
