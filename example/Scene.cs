// The engine's part: load the scene, play it, click the buttons in args.
using UnityEngine;

// Builds a scene around the controller, an enemy and a cross-promotion; for each argument it plays
// three seconds, sends that name as a message to the controller and the promotion, then prints the
// button, emission, sound and promotion state.
GameObject goButton = new (), smoke = new (), emitter = new ();
smoke.transform.children.Add (emitter.transform);
ParticleEmitter particles = emitter.AddComponent<ParticleEmitter> ();
BurnOutController controller = new GameObject ().AddComponent<BurnOutController> ();
controller.gameObject.AddComponent<AudioSource> ();
controller.BeforeStart_Hide = new[] { goButton, null };
controller.StartBurnOutText = new ();
controller.GoButton = goButton;
controller.Smoke = smoke;
controller.RaceSound = new ();
new GameObject ().AddComponent<EnemyBurnOut> ();
CrossPromotion promo = new GameObject ().AddComponent<CrossPromotion> ();
promo.Pic = new ();
foreach (string name in args) {
	// Each call runs about 150 frames of 0.02 seconds, and the first call's first frame also runs
	// Start.
	MonoBehaviour.Play (3);
	controller.SendMessage (name);
	promo.SendMessage (name);
	System.Console.WriteLine ($"{name}: go {goButton.activeSelf}, smoke {particles.emit}, sound {controller.audio.isPlaying}, promo {(promo.gameObject.activeSelf ? promo.Pic.transform.localScale.x : "closed")}");
}
