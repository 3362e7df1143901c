/*
 * Draws a static instructions screen with Unity's immediate-mode GUI, redrawn on every GUI event.
 * Each label's rectangle is a fraction of the current screen size, so the layout scales with
 * resolution.
 */
using UnityEngine;

public class Instructions : MonoBehaviour {
    /// <summary>
    /// Must provide styles named "Objective" for headings and "Para" for body text.
    /// </summary>
    public GUISkin InstructionSkin;
    void Start () {
        
    }
    private void OnGUI()
    {
        // On a 1920x1080 screen this heading's box starts at (160, 216) and is 1280 by 540. The
        // size tag enlarges only the heading text.
        GUI.Label(new Rect(Screen.width / 12, Screen.height/5, Screen.width/1.5f, Screen.height/2), "<size=40>Objective:</size>", InstructionSkin.GetStyle("Objective"));
        GUI.Label(new Rect(Screen.width / 7, Screen.height / 3.2f, Screen.width / 1.3f, Screen.height / 2), "Destroy the Shadows by making them run into each other, forming piles. Running into Shadows or piles will kill you. Shadows will move toward you every time you take any action.",InstructionSkin.GetStyle("Para"));

        GUI.Label(new Rect(Screen.width / 12, Screen.height / 2.1f, Screen.width / 1.5f, Screen.height / 2), "<size=40>Powerups and actions:</size>", InstructionSkin.GetStyle("Objective"));
        // Body rows step down at heights of screen/1.7, /1.5 and /1.25.
        GUI.Label(new Rect(Screen.width / 7, Screen.height / 1.7f, Screen.width / 1.3f, Screen.height / 2), "BOMBS destroy all Shadows within one square of you and turn them into piles.", InstructionSkin.GetStyle("Para"));
        GUI.Label(new Rect(Screen.width / 7, Screen.height / 1.5f, Screen.width / 1.3f, Screen.height / 2), "TELEPORTS move you to a random square. If you teleport without safe teleports, you could land in a deadly place!", InstructionSkin.GetStyle("Para"));
        GUI.Label(new Rect(Screen.width / 7, Screen.height / 1.25f, Screen.width / 1.3f, Screen.height / 2), "SHIELDS activate automatically. On the next turn in which a Shadow touches you, you will be immune and the Shadow(s) will die without creating a pile.", InstructionSkin.GetStyle("Para"));
    }
}
