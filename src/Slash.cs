/*
 * Each frame adds speed per second to local scale on x and y, leaving z alone. The y scale is held
 * at zero or above, so a negative speed.y flattens the object without flipping it.
 */
using System;
using UnityEngine;
[Serializable]
public partial class Slash : MonoBehaviour {
public Vector3 speed;
public Slash() {
	speed = Vector3.one;
}
public virtual void Update (){
	Vector3 scale = transform.localScale;
	scale.x += speed.x * Time.deltaTime;
	transform.localScale = scale;
	scale = transform.localScale;
	scale.y += speed.y * Time.deltaTime;
	transform.localScale = scale;
	if (!(transform.localScale.y >= 0)) {
		Vector3 clamped = transform.localScale;
		clamped.y = 0;
		transform.localScale = clamped;
	}
	return;
}
}
