/*
 * Raises the shared static running flag as soon as this component wakes.
 */
using UnityEngine;

public class GameController : MonoBehaviour {
	public static bool running;
	public static Vector3 SOUND;
	
	void Awake(){
		running = true;
	}
}
