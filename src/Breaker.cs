using UnityEngine;
using System.Collections.Generic;

public class Breaker : MonoBehaviour {
	public GameObject broken;

	void OnMouseDown () {
		// Frees a slot so the portal may spawn again before the fragments are gone.
		HellPortal.count--;
		GameObject piece = Instantiate(broken, this.transform.position, this.transform.rotation);
		List<Transform> parts = new List<Transform>(piece.GetComponentsInChildren<Transform>());
		parts.Remove(piece.GetComponent<Transform>());
		parts.Add(piece.GetComponent<Transform>());

		HellPortal.pieces.Add(parts);

		List<float> times = new List<float>();
		// Fragments start vanishing after 2 s, each 0.025 s after the last; 40 parts end at 3 s, then the root.
		float currTime = 2f;
		for(int i = 0; i < parts.Count; ++i) {

			currTime += 0.025f;
			times.Add(currTime);

		}

		HellPortal.pieceTimes.Add(times);

		Destroy(gameObject);
	}

}
