/*
 * Sets up a spawned effect once by shifting it by PositionOffset, optionally randomizing its
 * rotation, and scheduling its destruction after LifeTime seconds. Each frame it then changes an
 * attached light's intensity by LightIntensityMult per second.
 */
using System;
using UnityEngine;
[Serializable]
public partial class ParticleSetting : MonoBehaviour {
public float LightIntensityMult;
public int LifeTime;
public Vector3 PositionOffset;
public bool RandomRotation;
public ParticleSetting() {
	LightIntensityMult = -0.5f;
	LifeTime = 1;
}
public virtual void Start (){
	gameObject.transform.position = gameObject.transform.position + PositionOffset;
	if (RandomRotation) {
		// Each axis copies the matching component of a separate random quaternion, and w is kept.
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
	}
	Destroy(gameObject, LifeTime);
	return;
}
public virtual void Update (){
	if (gameObject.light) light.intensity += LightIntensityMult * Time.deltaTime;
	return;
}
}
