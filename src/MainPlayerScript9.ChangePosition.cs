/*
 * Picks new random integer coordinates, each from 1 to 19.
 */
using UnityEngine;

public partial class MainPlayerScript9 : MonoBehaviour
{
    public void ChangePosition()
    {
        Old_X = Random.Range(1, 20);
        Old_Y = Random.Range(1, 20);
    }
}
