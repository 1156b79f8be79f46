// Does Unity's part: builds the scene and runs each argument as a step.
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds a car, a mover and a loader, then runs each argument as a step: "n" releases N and "b"
/// calls startNos, each for one frame. A whole number such as "3" runs 150 frames of 0.02 s. Each
/// step prints the resulting state.
/// </summary>
class Example {
	static void Main (string[] args) {
		var car = new CarExtras { nos = new GameObject (), nosSprite = new Image () };
		var mover = new HorizontalMover ();
		new Loading ();
		foreach (var step in args) {
			if (step == "n") {
				Input.released = KeyCode.N;
			}
			if (step == "b") {
				car.startNos ();
			}
			int frames = int.TryParse (step, out var seconds) ? seconds * 50 : 1;
			for (int i = 0; i < frames; i++) {
				MonoBehaviour.runFrame (0.02f);
			}
			Console.WriteLine ($"{step}: nos {car.nosSprite.fillAmount:F3} {(car.nos.activeSelf ? "on" : "off")}, speed {car.gameObject.rigidbody.velocity.Z:F1}, mover at {mover.transform.position.X:F1}");
		}
	}
}
