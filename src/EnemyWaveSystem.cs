using UnityEngine;

public class EnemyWaveSystem : MonoBehaviour {

	public static EnemyWaveSystem instance;

	// Set in each level scene: "Level N" has levelIndex N.
	public int levelIndex;

	void Start () {
		instance = this;
	}
}
