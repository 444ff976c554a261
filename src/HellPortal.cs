/*
 * Spawns a random box child about once a second while count is below max, and each physics step
 * counts down the fragment timers Breaker adds, destroying each fragment when its timer runs out.
 * Start creates the shared static lists, so it must run before any box is clicked.
 */
using UnityEngine;
using System.Collections.Generic;

public class HellPortal : MonoBehaviour {
	public static int count;
	public static List<List<Transform>> pieces;
	public static List<List<float>> pieceTimes;
	public GameObject[] box;
	public int max;

	float time;
	float elapsed;
	float f = count;

	// Use this for initialization
	void Start () {
		pieces = new List<List<Transform>>();
		pieceTimes = new List<List<float>>();
		time = Time.fixedDeltaTime;
		count = 0;
	}
	
	void FixedUpdate () {
		f = count;

		elapsed += time;
		if(elapsed >= 1f) {
			elapsed = 0f;
			if(count < max) {
				Instantiate(box[Random.Range(0, box.Length)], this.transform);
				count++;
			}
		}

		for(int i = 0; i < pieceTimes.Count; ++i) {
			
			for(int j = 0; j < pieceTimes[i].Count; ++j) {

				pieceTimes[i][j] -= time;

				if(pieceTimes[i][j] <= 0) {
					Destroy(pieces[i][j].gameObject);
					// Both lists are parallel, so both drop index j, and j-- revisits the slot
					// that shifted down.
					pieceTimes[i].RemoveAt(j);
					pieces[i].RemoveAt(j);
					j--;
				}
			}

			if(pieceTimes[i].Count <= 0) {
				pieceTimes.RemoveAt(i);
				pieces.RemoveAt(i);
				i--;
			}
		}
	}
}
