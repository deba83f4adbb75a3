/*
 * On Start, replaces the x, y and z components of the object's rotation quaternion with those of
 * three separate random rotations, keeping the current w.
 */
using System;
using UnityEngine;
[Serializable]
public class Randomrotation : MonoBehaviour {
public Randomrotation() {
}
public virtual void Start (){
	float vx = UnityEngine.Random.rotation.x;
	Quaternion x = gameObject.transform.rotation;
	x.x = vx;
	gameObject.transform.rotation = x;
	float vy = UnityEngine.Random.rotation.y;
	Quaternion y = gameObject.transform.rotation;
	y.y = vy;
	gameObject.transform.rotation = y;
	float vz = UnityEngine.Random.rotation.z;
	Quaternion z = gameObject.transform.rotation;
	z.z = vz;
	gameObject.transform.rotation = z;
	return;
}
}
