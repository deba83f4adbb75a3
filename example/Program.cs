// The start: does the host's part for the five scripts and prints what each changed.
using UnityEngine;

// Gives each of the five scripts its own object and required components, sets two ParticleSetting
// fields, runs 24 frames of 0.125 s (3 s in all) through Engine.Step, then prints the state each
// script left behind.
AnimationUV sheet = Add<AnimationUV>();
AnimationUV2 scroll = Add<AnimationUV2>();
ParticleSetting particle = Add<ParticleSetting>();
Randomrotation spin = Add<Randomrotation>();
Slash slash = Add<Slash>();
// The Renderers and Light are added before the first Engine.Step, which runs each script's Start,
// so they already exist then.
sheet.gameObject.AddComponent<Renderer>();
scroll.gameObject.AddComponent<Renderer>();
particle.gameObject.AddComponent<Light>();
particle.RandomRotation = true;
particle.PositionOffset = Vector3.one;
// Each Step adds 0.125 s to Time.time, so 24 frames end at 3 s.
for (int frame = 0; frame < 24; frame++) Engine.Step(0.125f);

System.Console.WriteLine($"""
	AnimationUV: offset {sheet.renderer.material.mainTextureOffset}, scale {sheet.renderer.material.GetTextureScale("_MainTex")}, active {sheet.gameObject.activeSelf}
	AnimationUV2: offset {scroll.renderer.material.mainTextureOffset}
	ParticleSetting: position {particle.transform.position}, rotation {particle.transform.rotation}, light {particle.light.intensity}, alive {(bool)particle.gameObject}
	Randomrotation: rotation {spin.transform.rotation}
	Slash: scale {slash.transform.localScale}
	""");

static T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();
