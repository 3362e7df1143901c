/*
 * At scene start, reads the saved Level from PlayerPrefs and instantiates a fixed set of power-up
 * prefabs for levels 1 to 9. Each lands on a random cell of a 19 by 19 grid at z -6. Any other
 * level value, or no saved Level, spawns nothing.
 */
using UnityEngine;

public class SpawnPowers : MonoBehaviour 
{

	public GameObject BombPrefab;
	
	public GameObject LifePrefab;
	
	public GameObject TeleportPrefab;
	
	public GameObject SupermanPrefab;
	
	// Use this for initialization
	public virtual  void  Start (){
		
		if (PlayerPrefs.HasKey("Level") ) {
			// Levels 1 and 2 get a single teleport.
			if (PlayerPrefs.GetInt("Level") == 1) { 
				// Random.Range with int arguments excludes the maximum, so each roll is 1 to 19;
				// after subtracting 1 and scaling by 1.5, x runs from -25 to 2 and y from 15 down
				// to -12. A roll of 5 for x gives -25 + 4 * 1.5 = -19.
				Instantiate(TeleportPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
			}
			if (PlayerPrefs.GetInt("Level") == 2) { 
				Instantiate(TeleportPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
			}
			// Levels 3 and 4 get a single Superman.
			if (PlayerPrefs.GetInt("Level") == 3) { 
				Instantiate(SupermanPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
			}
			if (PlayerPrefs.GetInt("Level") == 4) { 
				Instantiate(SupermanPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
			}
			// From level 5 on, a level gets several power-ups with x and y rolled separately for
			// each, so two of them can land on the same cell.
			if (PlayerPrefs.GetInt("Level") == 5) {
				Instantiate(SupermanPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
				Instantiate(LifePrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
			}
			if (PlayerPrefs.GetInt("Level") == 6) {
				Instantiate(BombPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
				Instantiate(TeleportPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
				Instantiate(LifePrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
			}
			if (PlayerPrefs.GetInt("Level") == 7) {
				Instantiate(TeleportPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
				Instantiate(SupermanPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
				Instantiate(LifePrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
			}
			if (PlayerPrefs.GetInt("Level") == 8) {
				Instantiate(BombPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
				Instantiate(TeleportPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
				Instantiate(SupermanPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
				// Level 8 is the only level that spawns two Superman prefabs.
				Instantiate(SupermanPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
				Instantiate(LifePrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
			}
			if (PlayerPrefs.GetInt("Level") == 9) {
				Instantiate(BombPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
				Instantiate(TeleportPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
				Instantiate(SupermanPrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
				Instantiate(LifePrefab , new Vector3( -25 +  (Random.Range(1 , 20) - 1) *1.5f ,15 - (Random.Range(1 , 20) - 1) *1.5f,-6)  , Quaternion.identity);
			}
			
		}
	}
	
	
	
	
	// Update is called once per frame
	public virtual  void  Update (){
		
	}
}
