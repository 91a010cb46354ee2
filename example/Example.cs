// Plays the engine's part: builds the tutorial's scene and plays its frames.
using System;
using UnityEngine;

public static class Example {
	public static void Main(){
		// The stub runs Awake inside AddComponent, so GameController.running is set before any
		// enemy exists.
		new GameObject().AddComponent<GameController>();
		Tutorial tutorial = new GameObject().AddComponent<Tutorial>();
		tutorial.text = new GameObject();
		// The hint starts hidden, so the printed hint column reads False until Tutorial.ShowText
		// runs.
		tutorial.text.SetActive(false);
		EnemyTutorial[] enemies = tutorial.enemies = new EnemyTutorial[2];
		AudioClip clip = new AudioClip();
		for(int i = 0; i < 2; i++){
			GameObject enemyObject = new GameObject();
			// Parenting each enemy to the tutorial lets GetComponentInParent climb from the enemy
			// up to the Tutorial.
			enemyObject.transform.parent = tutorial.transform;
			enemyObject.AddComponent<Animator>();
			enemyObject.AddComponent<Rigidbody2D>();
			EnemyTutorial enemy = enemies[i] = enemyObject.AddComponent<EnemyTutorial>();
			enemy.index = i;
			enemy.hitSound = new[]{ clip };
			enemy.deathSound = clip;
			enemy.SetDirection(i);
			enemy.SetSpeed(.5f);
		}
		// Only enemy 0 starts; Tutorial.Next sets begin on the next one.
		enemies[0].begin = true;
		for(int frame = 1; frame <= 200; frame++){
			// Each frame advances time by 0.1 s, so 200 frames cover 20 seconds.
			Time.Frame(.1f);
			Console.WriteLine($"{frame}: {enemies[0].transform.position} {enemies[1].transform.position} hint {tutorial.text.activeSelf}");
			// Die runs after frame 101 is printed, so its effect shows from frame 102 on.
			if(frame == 101)
				enemies[0].Die();
		}
	}
}
