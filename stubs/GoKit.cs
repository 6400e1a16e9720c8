// A plain stand-in for the GoKit tween library: nothing is drawn, so a tween ends at once.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum GoEaseType { Linear, ExpoInOut, CircIn }

public record PositionTweenProperty(Vector3 endValue, bool isRelative, bool useLocalPosition);

public class GoTweenConfig {
	public List<PositionTweenProperty> properties = new();
	public void setEaseType(GoEaseType easeType) { }
	public void addTweenProperty(PositionTweenProperty property) => properties.Add(property);
}

public record GoTween(Transform target, float duration, GoTweenConfig config, Action<GoTween> onComplete);

public static class Go {
	public static void addTween(GoTween tween) {
		foreach (PositionTweenProperty property in tween.config.properties)
			tween.target.position = property.endValue + (property.isRelative ? tween.target.position : default);
		tween.onComplete(tween);
	}
}
