/*
 * Spawns obstacles on a random timer. Update counts down the static spawnTimer while the game is
 * unpaused. When the timer runs out, it creates one prefab at the point chosen by setSpawnPoint,
 * and that point's setObstacleN roll picks which prefab. Every spawn re-rolls all the obstacle
 * choices and sets a new delay that depends on the point used. Point 1 can keep itself as the next
 * point, while points 2 to 4 always re-roll the next point.
 */
using UnityEngine;

public class obstacle_spawner : MonoBehaviour {

	/// <summary>
	/// Static, so all spawners share it, and each Start resets it to 3; the first spawn comes after
	/// 3 unpaused seconds.
	/// </summary>
	static public float spawnTimer = 3;

	public bool spawned;
	/// <summary>
	/// Spawn point 1 to 4 for the next spawn; re-rolls use Random.Range(1, 5), whose int maximum is
	/// exclusive.
	/// </summary>
	public int setSpawnPoint;
	/// <summary>
	/// Ranges follow their exclusive Random.Range bounds: setObstacle1 is 1 to 5, setObstacle2 is 1
	/// to 3, setObstacle3 is 1 to 4 and setObstacle4 is 1 to 3. Only the value for the current
	/// point is read.
	/// </summary>
	public int setObstacle1;
	public int setObstacle2;
	public int setObstacle3;
	public int setObstacle4;

	[Header("Spawn Points")]
	public Transform spawnPoint1;
	public Transform spawnPoint2;
	public Transform spawnPoint3;
	public Transform spawnPoint4;

	[Header("Obstacles 1")]
	public GameObject obstacle11;
	public GameObject obstacle12;

	[Header("Obstacles 2")]
	public GameObject obstacle21;
	public GameObject obstacle22;
	public GameObject obstacle23;

	[Header("Obstacles 3")]
	public GameObject obstacle31;
	public GameObject obstacle32;
	public GameObject obstacle33;
	public GameObject obstacle34;

	[Header("Obstacles 4")]
	public GameObject obstacle41;
	public GameObject obstacle42;
	public GameObject obstacle43;


	// Use this for initialization
	void Start () {
		// Start overwrites any inspector values, so every run begins at point 1 with roll 1.
		spawnTimer = 3;
		spawned = false;

		setSpawnPoint = 1;

		setObstacle1 = 1;
		setObstacle2 = 1;
		setObstacle3 = 1;
		setObstacle4 = 1;
	}
	
	// Update is called once per frame
	void Update () {
		if(!variables.paused){
			spawnTimer -= Time.deltaTime;
		}

		// One branch below spawns an obstacle and sets a positive delay. If a point or roll were
		// out of range, no branch would match, and this block would repeat every frame without
		// spawning.
		if (spawnTimer <= 0) {

			// Cleared before spawning because objects carrying scenery_kill destroy themselves
			// while failed is true.
			variables.failed = false;

			// spawn point 1
			if (setSpawnPoint == 1) {

				// obstacle 1
				if (setObstacle1 == 1) {

					// At point 1, rolls 1, 2 and 4 spawn obstacle11 and rolls 3 and 5 spawn
					// obstacle12. Rolls 1, 3 and 5 keep setSpawnPoint at 1.
					if (spawned == false) {
						Instantiate (obstacle11, spawnPoint1.position, spawnPoint1.rotation);
						spawned = true;
					}

					// All four choices are re-rolled on every spawn, so a point's next prefab does
					// not depend on its last one.
					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					// Point 1 waits 0.83 to 1.4 s; the float Random.Range includes both ends.
					spawnTimer = Random.Range (0.83f, 1.4f);
					spawned = false;
				} else if (setObstacle1 == 2) {
					if (spawned == false) {
						Instantiate (obstacle11, spawnPoint1.position, spawnPoint1.rotation);
						spawned = true;
					}

					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					// Rolls 2 and 4 pass the next spawn to a random point, 1/4 each. After a
					// point-1 spawn, the next one is at point 1 with chance 3/5 + 2/5 × 1/4 =
					// 7/10.
					setSpawnPoint = Random.Range (1, 5);
					spawnTimer = Random.Range (0.83f, 1.4f);
					spawned = false;

				} else if (setObstacle1 == 3) {
					if (spawned == false) {
						Instantiate (obstacle12, spawnPoint1.position, spawnPoint1.rotation);
						spawned = true;
					}

					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					spawnTimer = Random.Range (0.83f, 1.4f);
					spawned = false;
				} else if (setObstacle1 == 4) {
					if (spawned == false) {
						Instantiate (obstacle11, spawnPoint1.position, spawnPoint1.rotation);
						spawned = true;
					}

					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					setSpawnPoint = Random.Range (1, 5);
					spawnTimer = Random.Range (0.83f, 1.4f);
					spawned = false;

				} else if (setObstacle1 == 5) {
					if (spawned == false) {
						Instantiate (obstacle12, spawnPoint1.position, spawnPoint1.rotation);
						spawned = true;
					}

					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					spawnTimer = Random.Range (0.83f, 1.4f);
					spawned = false;
				}


			} else if (setSpawnPoint == 2) {

				if (setObstacle2 == 1) {
					if (spawned == false) {
						Instantiate (obstacle21, spawnPoint2.position, spawnPoint2.rotation);
						spawned = true;
					}

					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					setSpawnPoint = Random.Range (1, 5);
					// Point 2 maps rolls 1 to 3 to obstacle21 to obstacle23 and always waits 2.4
					// to 2.6 s.
					spawnTimer = Random.Range (2.4f, 2.6f);
					spawned = false;
				} else if (setObstacle2 == 2) {
					if (spawned == false) {
						Instantiate (obstacle22, spawnPoint2.position, spawnPoint2.rotation);
						spawned = true;
					}

					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					setSpawnPoint = Random.Range (1, 5);
					spawnTimer = Random.Range (2.4f, 2.6f);
					spawned = false;
				} else if (setObstacle2 == 3) {
					if (spawned == false) {
						Instantiate (obstacle23, spawnPoint2.position, spawnPoint2.rotation);
						spawned = true;
					}

					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					setSpawnPoint = Random.Range (1, 5);
					spawnTimer = Random.Range (2.4f, 2.6f);
					spawned = false;
				}

			} else if (setSpawnPoint == 3) {

				if (setObstacle3 == 1) {
					if (spawned == false) {
						Instantiate (obstacle31, spawnPoint3.position, spawnPoint3.rotation);
						spawned = true;
					}

					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					setSpawnPoint = Random.Range (1, 5);
					// Point 3 waits 4 to 4.4 s after obstacle31 or obstacle32, and 4.4 to 4.6 s
					// after obstacle33 or obstacle34.
					spawnTimer = Random.Range (4, 4.4f);
					spawned = false;
				} else if (setObstacle3 == 2) {
					if (spawned == false) {
						Instantiate (obstacle32, spawnPoint3.position, spawnPoint3.rotation);
						spawned = true;
					}

					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					setSpawnPoint = Random.Range (1, 5);
					spawnTimer = Random.Range (4, 4.4f);
					spawned = false;

				} else if (setObstacle3 == 3) {
					if (spawned == false) {
						Instantiate (obstacle33, spawnPoint3.position, spawnPoint3.rotation);
						spawned = true;
					}

					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					setSpawnPoint = Random.Range (1, 5);
					spawnTimer = Random.Range (4.4f, 4.6f);
					spawned = false;
				} else if (setObstacle3 == 4) {
					if (spawned == false) {
						Instantiate (obstacle34, spawnPoint3.position, spawnPoint3.rotation);
						spawned = true;
					}

					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					setSpawnPoint = Random.Range (1, 5);
					spawnTimer = Random.Range (4.4f, 4.6f);
					spawned = false;

				}

			} else if (setSpawnPoint == 4) {

				if (setObstacle4 == 1) {
					if (spawned == false) {
						Instantiate (obstacle41, spawnPoint4.position, spawnPoint1.rotation);
						spawned = true;
					}

					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					setSpawnPoint = Random.Range (1, 5);
					// Point 4 maps rolls 1 to 3 to obstacle41 to obstacle43 and uses a fixed 10.2
					// s wait, the longest gap of any point.
					spawnTimer = 10.2f;
					spawned = false;
				} else if (setObstacle4 == 2) {
					if (spawned == false) {
						Instantiate (obstacle42, spawnPoint4.position, spawnPoint1.rotation);
						spawned = true;
					}

					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					setSpawnPoint = Random.Range (1, 5);
					spawnTimer = 10.2f;
					spawned = false;
				} else if (setObstacle4 == 3) {
					if (spawned == false) {
						Instantiate (obstacle43, spawnPoint4.position, spawnPoint1.rotation);
						spawned = true;
					}

					setObstacle1 = Random.Range (1, 6);
					setObstacle2 = Random.Range (1, 4);
					setObstacle3 = Random.Range (1, 5);
					setObstacle4 = Random.Range (1, 4);
					setSpawnPoint = Random.Range (1, 5);
					spawnTimer = 10.2f;
					spawned = false;
				}

			}

		}
	}
}
