// The engine's part: puts UPASceneHandler on the first scene's object and calls its Start.
using UnityEngine;

GameObject scene = new GameObject("Scene");
UPASceneHandler handler = scene.AddComponent<UPASceneHandler>();
handler.jumpSceneName = args.Length > 0 ? args[0] : "";
scene.SendMessage("Start");
