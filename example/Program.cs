// Does Unity's part: makes the map, starts Mapinit.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

// Feeds command-line numbers into Mapinit: the first is stored as LevelCompleted, the rest become
// marker positions; it then runs Start and prints each marker's first child and the map position.
PlayerPrefs.SetInt ("LevelCompleted", int.Parse (args[0]));
// Arguments after the first are read as x,y pairs, so 1 2 3 4 gives markers at (1,2) and (3,4).
var markers = args.Skip (1).Chunk (2).Select (p => new Vector3 (float.Parse (p[0]), float.Parse (p[1]), 0))
	.Select (at => new Transform (new Transform (), new Transform { position = at }) { position = at }).ToArray ();
var map = new Mapinit { transform = new Transform (markers) };
// Start is non-public, so reflection invokes it.
typeof (Mapinit).GetMethod ("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke (map, null);
foreach (var line in markers.SkipLast (1).Select (m => m.GetChild (0)))
	Console.WriteLine ($"line at {line.position.x} {line.position.y} length {line.localScale.x:0.##} angle {line.localEulerAngles.z:0.#}");
Console.WriteLine ($"map at {map.transform.position.x}");
