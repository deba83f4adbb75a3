/*
 * Tests drive each script through Engine.Step with quarter-second frames and check what it leaves
 * on a material, transform or light. The clock and scene are static and never reset, so time keeps
 * running between tests and earlier objects stay in the scene.
 */
using UnityEngine;
using Xunit;

// One class, so xunit runs these one at a time: the stand-in's clock and scene are static.
public class ScriptTests {
/// <summary>
/// Each Step adds 0.25 s, so Frames(4) is one second.
/// </summary>
static void Frames(int count) { for (int i = 0; i < count; i++) Engine.Step(0.25f); }

static T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();

/// <summary>
/// The Renderer is added before any Step, so it is present when the script's Start runs.
/// </summary>
static Material Sheet<T>(out T script) where T : Component, new() {
	script = Add<T>();
	return script.gameObject.AddComponent<Renderer>().material;
}

[Fact]
public void AnimationUVShowsTileByFramesPerSecond() {
	Material material = Sheet(out AnimationUV _);
	// Three frames are 0.75 s; the expected tile 5 of a 24-column strip comes from the script's
	// default settings.
	Frames(3);
	Assert.Equal(new Vector2(5 * (1f / 24), 0), material.mainTextureOffset);
	Assert.Equal(new Vector2(1f / 24, 1), material.GetTextureScale("_MainTex"));
}

[Fact]
public void AnimationUVStopsOnLastFrameOrLoops() {
	Material stops = Sheet(out AnimationUV stopping), loops = Sheet(out AnimationUV looping);
	Sheet(out AnimationUV hiding);
	stopping.framesPerSecond = hiding.framesPerSecond = looping.framesPerSecond = 4;
	hiding.Hidewhenstopplaying = looping.loop = true;
	looping.uvAnimationTileX = looping.uvAnimationTileY = 2;
	// At 4 frames per second, 31 frames run past the 24 tiles, so the non-looping sheets hold the
	// last column, 23/24, and only the one with Hidewhenstopplaying set is deactivated.
	Frames(31);
	Assert.Equal(23 * (1f / 24), stops.mainTextureOffset.x);
	Assert.True(stopping.gameObject.activeSelf);
	Assert.False(hiding.gameObject.activeSelf);
	// Frame 30 of the 2x2 loop is frame 2: first column, second row from the top.
	Assert.Equal(new Vector2(0, 0), loops.mainTextureOffset);
}

[Fact]
public void AnimationUV2ScrollsAndWraps() {
	Material up = Sheet(out AnimationUV2 _), down = Sheet(out AnimationUV2 reverse);
	reverse.speed = -0.5f;
	Frames(3);
	Assert.Equal(0.375f, up.mainTextureOffset.x);
	// The reversed sheet moves the other way from the forward one, and after nine frames in all
	// the forward offset is back at 0.
	Assert.Equal(0.75f, down.mainTextureOffset.x);
	Frames(6);
	Assert.Equal(0f, up.mainTextureOffset.x);
}

[Fact]
public void ParticleSettingMovesFadesAndDies() {
	GameObject go = new GameObject();
	go.AddComponent<ParticleSetting>().PositionOffset = Vector3.one;
	Light light = go.AddComponent<Light>();
	// This second particle has no Light, so the script must run without one.
	Add<ParticleSetting>();
	// One second in, the offset has been applied once rather than every frame, and the light is at
	// half intensity.
	Frames(4);
	Assert.Equal(Vector3.one, go.transform.position);
	Assert.Equal(0.5f, light.intensity);
	Assert.True(go);
	Frames(1);
	// A quarter-second later the Destroy time has passed, so the object converts to false.
	Assert.False(go);
}

[Fact]
public void RandomrotationRandomisesXYZ() {
	Randomrotation a = Add<Randomrotation>(), b = Add<Randomrotation>();
	Frames(1);
	Quaternion q = a.transform.rotation;
	// Only x, y and z are random; w stays 1, so the result need not be a unit quaternion.
	Assert.True(q.x != 0 && q.y != 0 && q.z != 0 && q.w == 1);
	Assert.NotEqual(q, b.transform.rotation);
}

[Fact]
public void SlashGrowsScaleWithYNotBelowZero() {
	Slash grows = Add<Slash>(), shrinks = Add<Slash>();
	grows.speed = new Vector3(1, 2, 0);
	shrinks.speed = new Vector3(-4, -4, 0);
	// Each frame adds speed times 0.25 to a scale starting at 1: x goes 1 + 2·0.25 = 1.5 and 1 − 2
	// = −1, y goes 1 + 1 = 2 and 1 − 2, which is held at 0, and z stays 1.
	Frames(2);
	Assert.Equal(new Vector3(1.5f, 2, 1), grows.transform.localScale);
	Assert.Equal(new Vector3(-1, 0, 1), shrinks.transform.localScale);
}
}
