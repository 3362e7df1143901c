/*
 * Removes its own game object while its trigger overlaps a collider tagged bomb, life, teleport or
 * Superman.
 */
using UnityEngine;

public class SelfDestroy : MonoBehaviour 
{
	public virtual  void  OnTriggerStay ( Collider colliInfo  ){
		if (colliInfo.collider.gameObject.tag ==  "bomb" || colliInfo.collider.gameObject.tag == "life" || colliInfo.collider.gameObject.tag == "teleport" || colliInfo.collider.gameObject.tag == "Superman" )
			Destroy(this.gameObject);
	}
}
