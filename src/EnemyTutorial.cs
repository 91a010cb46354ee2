/*
 * Moves one tutorial enemy in timed steps in the direction SetDirection picks, once begin is set.
 * After 30 movement frames it asks the parent Tutorial to show text on every frame. Die flings and
 * rescales it, then reports its index and destroys it.
 */
using UnityEngine;

public class EnemyTutorial : MonoBehaviour {
	public int value = 1;
	public float moveSpeed = .1f;
	
	private Animator anim;
	public AudioClip deathSound;
	
	public int index;
	public AudioClip[] hitSound;
	public GameObject deathEffect;
	
	private int direction;
	private float speed, elapsed;
	private float moved;
	private bool move;
	private Vector3 moveTransform;
	private Vector2 deathDir;
	private int moveLimit;
	
	public bool begin;
	
	void Awake(){
		anim = GetComponent<Animator>();
	}
	
	void Update(){
		if(!GameController.running)
			return;
		
		// Once elapsed passes speed, a step starts, and Move runs on each frame until that step
		// ends.
		elapsed += Time.deltaTime;
		if(elapsed > speed){
			elapsed = 0;
			move = true;
			}
		
		// moveLimit counts Move calls, so at the default moveSpeed of 0.1 the enemy travels 30 ×
		// 0.1 = 3 units in all.
		if(begin && move && moveLimit < 30){
			moveLimit++;
			Move();
		}
		else if(moveLimit >= 30){
			gameObject.GetComponentInParent<Tutorial>().ShowText();
		}
	}
	
	void Move () {
		transform.position += moveTransform;
		moved += moveSpeed;
		if(moved >= 1f){
			move = false;
			moved = 0f;
			}
	}
	
	void Reset(){
		gameObject.GetComponentInParent<Tutorial>().Next(index);
		Destroy(gameObject);
	}
	
	public void Die(){
		int scale = Random.Range(5, 10);
		AudioSource.PlayClipAtPoint(hitSound[Random.Range(0, hitSound.Length)], GameController.SOUND);
		AudioSource.PlayClipAtPoint(deathSound, GameController.SOUND);
		
		rigidbody2D.velocity = deathDir;
		transform.localScale = new Vector3(scale, scale, 0);
		transform.rotation = Quaternion.Euler(0, 0, Random.Range(1, 360));
		
		Invoke("Reset", .5f);
	}
	
	public void SetSpeed(float speed){
		this.speed = speed;
	}
	
	public void SetDirection(int direction){
		this.direction = direction;
		switch(direction){
			case 0:
				moveTransform = new Vector3(0, -moveSpeed, 0);
				// The death fling points the opposite way to the walk; Random.Range with ints
				// gives -5 to 4 sideways.
				deathDir = new Vector2(Random.Range(-5, 5), 10);
				anim.SetTrigger("Down");
				break;
			case 1:
				moveTransform = new Vector3(-moveSpeed, 0, 0);
				deathDir = new Vector2(10, Random.Range(-5, 5));
				anim.SetTrigger("Left");
				break;
			case 2:
				moveTransform = new Vector3(0, moveSpeed, 0);
				deathDir = new Vector2(Random.Range(-5, 5), -10);
				anim.SetTrigger("Up");
				break;
			case 3:
				moveTransform = new Vector3(moveSpeed, 0, 0);
				deathDir = new Vector2(-10, Random.Range(-5, 5));
				anim.SetTrigger("Right");
				break;
		}
	}
}
