// The engine's part: builds the portal and its prefabs, then plays standard input.
using System;
using System.Linq;
using UnityEngine;

// Builds a box prefab whose broken form has 40 children and starts a HellPortal with it and max 3;
// then each input line either clicks the first Breaker under the portal or runs that many fixed
// steps, and prints counts.
GameObject broken = new GameObject();
for(int i = 0; i < 40; ++i)
	broken.children.Add(new GameObject());
GameObject box = new GameObject();
box.AddComponent(new Breaker { broken = broken });
GameObject portal = new GameObject();
Component hellPortal = portal.AddComponent(new HellPortal { box = new[] { box }, max = 3 });
hellPortal.SendMessage("Start");

string line;
while((line = Console.ReadLine()) != null) {
	if(line == "click")
		portal.GetComponentsInChildren<Breaker>().FirstOrDefault()?.SendMessage("OnMouseDown");
	// Non-numeric lines, including "click", leave steps at 0.
	int.TryParse(line, out int steps);
	for(int i = 0; i < steps; ++i)
		hellPortal.SendMessage("FixedUpdate");
	Console.WriteLine($"boxes: {portal.GetComponentsInChildren<Breaker>().Length}, parts: {HellPortal.pieces.Sum(p => p.Count)}");
}
