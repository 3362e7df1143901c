/*
 * Reacts to trigger contacts by the other collider's tag. Touching an Enemy spawns a StaticEnemy
 * at that enemy's position and removes this object, touching a StaticEnemy removes it, and bomb,
 * life, teleport and overlapping Superman objects are destroyed.
 */
using System;
using UnityEngine;

[Serializable]
public class Enemy : MonoBehaviour
{
    public GameObject StaticEnemy;

    public Enemy()
    {
    }

    public virtual void  OnTriggerEnter ( Collider  other   ) {
        if (other.collider.tag == "Enemy")
        {
            Instantiate(StaticEnemy, other.transform.position, Quaternion.identity);
            // Unity defers Destroy to the end of the frame, so the remaining tag checks still run
            // in this call.
            Destroy(gameObject);
        }
        if (other.collider.tag == "bomb")
        {
            Destroy(other.gameObject);
        }
        if (other.collider.tag == "StaticEnemy")
        {
            Destroy(gameObject);
        }
        if (other.collider.tag == "life")
        {
            Destroy(other.gameObject);
        }
        if (other.collider.tag == "teleport")
        {
            Destroy(other.gameObject);
        }
    }

    public virtual void  OnTriggerStay ( Collider  other   ) {
        if (other.collider.tag == "Superman")
        {
            Destroy(other.gameObject);
        }
    }

    public virtual void  Main ()
    {
    }
}
