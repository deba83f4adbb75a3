using System;
using UnityEngine;
[Serializable]
public partial class Slash : MonoBehaviour {
public Vector3 speed;
public Slash() {
	speed = Vector3.one;
}
public virtual void Update (){
	float vx = transform.localScale.x + speed.x * Time.deltaTime;
	Vector3 x = transform.localScale;
	x.x = vx;
	transform.localScale = x;
	float vy = transform.localScale.y + speed.y * Time.deltaTime;
	Vector3 y = transform.localScale;
	y.y = vy;
	transform.localScale = y;
	// Only y is clamped at zero; x can shrink below zero with negative speed.
	if (!(transform.localScale.y >= 0)) {
		int vy_ = 0;
		Vector3 y_ = transform.localScale;
		y_.y = vy_;
		transform.localScale = y_;
	}
	return;
}
}
