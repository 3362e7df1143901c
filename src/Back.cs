/*
 * Loads the MainMenu scene when a left click's ray from the main camera hits, within 100 units, a
 * collider whose object is named BackButton.
 */
using System;
using UnityEngine;

[Serializable]
public class Back : MonoBehaviour
{
    public GameObject BackButton;
    public GameObject Instructions;

    public Back()
    {
    }

    public virtual void  Start ()
    {
    }

    public virtual void  Update ()
    {
        if (Input.GetMouseButtonDown(0))
        {
            var hit = new RaycastHit();
            var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // The name is read only after Raycast returns true, since hit holds no collider on a
            // miss.
            if (Physics.Raycast(ray, out hit, 100f) && hit.collider.name == "BackButton")
            {
                Application.LoadLevel("MainMenu");
            }
        }
    }

    public virtual void  Main ()
    {
    }
}
