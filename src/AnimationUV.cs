/*
 * Plays a sprite-sheet animation by setting the main texture's scale to one tile and its offset to
 * the current tile of a grid, picking the frame from time elapsed since Start. Without loop, it
 * stops at the last tile and can deactivate the object.
 */
using System;
using UnityEngine;
[Serializable]
public partial class AnimationUV : MonoBehaviour {
public int uvAnimationTileX;
public int uvAnimationTileY;
public float framesPerSecond;
public bool play;
public bool loop;
public bool Hidewhenstopplaying;
private float offsettime;
private int index;
public AnimationUV() {
	uvAnimationTileX = 24;
	uvAnimationTileY = 1;
	framesPerSecond = 10.0f;
	play = true;
}
public virtual void Start (){
	offsettime = Time.time;
	return;
}
public virtual void Update (){
	index = (int)((Time.time - offsettime) * framesPerSecond);
	if (play) {
		index = index % (uvAnimationTileX * uvAnimationTileY);
		Vector2 size = new Vector2(1.0f / uvAnimationTileX, 1.0f / uvAnimationTileY);
		var uIndex = index % uvAnimationTileX;
		var vIndex = index / uvAnimationTileX;
		// Rows count from the top. For example, 24x1 tiles at 10 fps after 3 s give index 30,
		// which wraps to 6, so the offset is (0.25, 0).
		Vector2 offset = new Vector2(uIndex * size.x, 1.0f - size.y - vIndex * size.y);
		renderer.material.SetTextureOffset("_MainTex", offset);
		renderer.material.SetTextureScale("_MainTex", size);
	}
	if (loop) return;
	if (index >= uvAnimationTileX * uvAnimationTileY - 1) {
		play = false;
		if (Hidewhenstopplaying) renderer.gameObject.SetActive(false);
	}
	return;
}
}
