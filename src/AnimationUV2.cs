/*
 * Scrolls the material's main texture sideways at speed units per second.
 */
using System;
using UnityEngine;
[Serializable]
public partial class AnimationUV2 : MonoBehaviour {
public float speed;
public AnimationUV2() {
	speed = 0.5f;
}
public virtual void Start (){
	return;
}
public virtual void Update (){
	Vector2 offset = renderer.material.mainTextureOffset;
	offset.x += speed * Time.deltaTime;
	renderer.material.mainTextureOffset = offset;
	// The x offset wraps from past 1 back to 0, or from below 0 up to 1, so a negative speed
	// scrolls the other way.
	if (!(renderer.material.mainTextureOffset.x <= 1)) {
		Vector2 wrapped = renderer.material.mainTextureOffset;
		wrapped.x = 0;
		renderer.material.mainTextureOffset = wrapped;
	}
	if (!(renderer.material.mainTextureOffset.x >= 0)) {
		Vector2 wrapped = renderer.material.mainTextureOffset;
		wrapped.x = 1;
		renderer.material.mainTextureOffset = wrapped;
	}
	return;
}
}
