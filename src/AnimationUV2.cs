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
	float vx = renderer.material.mainTextureOffset.x + speed * Time.deltaTime;
	Vector2 x = renderer.material.mainTextureOffset;
	x.x = vx;
	renderer.material.mainTextureOffset = x;
	// Offset past 1 wraps back to 0, so a positive speed scrolls continuously.
	if (!(renderer.material.mainTextureOffset.x <= 1)) {
		int vx_ = 0;
		Vector2 x_ = renderer.material.mainTextureOffset;
		x_.x = vx_;
		renderer.material.mainTextureOffset = x_;
	}
	// Negative speed wraps from below 0 up to 1, keeping the offset in range.
	if (!(renderer.material.mainTextureOffset.x >= 0)) {
		int vx_ = 1;
		Vector2 x_ = renderer.material.mainTextureOffset;
		x_.x = vx_;
		renderer.material.mainTextureOffset = x_;
	}
	return;
}
}
