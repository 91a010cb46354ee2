/*
 * Shows a hint and starts enemies in array order, each Next hiding the hint and starting the
 * following enemy.
 */
using UnityEngine;

public class Tutorial : MonoBehaviour {
	public EnemyTutorial[] enemies;
	public GameObject text;
	
	public void ShowText(){
		text.SetActive(true);
	}
	
	public void Next(int index){
		text.SetActive(false);
		// When index is the last enemy's, nothing more starts.
		if(index + 1 < enemies.Length)
			enemies[index + 1].begin = true;
	}
}
