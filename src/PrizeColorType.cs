/// <summary>
/// Picks a Prize's sprite; undefined values show the Lose sprite.
/// </summary>
public enum PrizeColorType { Coin, Diamond, Lose }
