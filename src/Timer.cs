/*
 * Shows the time elapsed since Start as minutes and seconds in a GUIText on the same object until
 * the static isTimesUp flag is set. That happens here after one minute or in another script such
 * as the level-win check. When a full minute passes it shows Time's Up with Home and Retry
 * buttons. The static seconds value is read elsewhere to grade a win.
 */
using UnityEngine;

public class Timer : MonoBehaviour {
    private float startTime ;
    public string textTime ;
    public int  fraction;
    public int  minutes;
    /// <summary>
    /// Static so other scripts can grade by it; it stops changing once isTimesUp is set.
    /// </summary>
    static public int seconds;
    
    
    static public  bool isTimesUp ;
    public bool TimeOver ;
    
    
    public Texture2D TransparentBg;
    
    
    public Texture2D HomeButton ;
    public Texture2D RetryButton ;
    
    // Use this for initialization
    public virtual  void  Start (){
        startTime = Time.time;
        isTimesUp = false ;
        TimeOver = false ;
    }
    
    
    public virtual  void  OnGUI (){
        
        
        if ( isTimesUp != true ) {
            
            
            
            
            minutes =  (int) ((Time.time - startTime)/60);
            // Modulo 60 keeps seconds in 0 to 59; at 75 elapsed seconds, minutes is 1 and seconds
            // 15.
            seconds =  (int) ((Time.time - startTime)%60);
            textTime = string.Format("{0:00 }: {1:00 }",minutes,seconds); 
            gameObject.GetComponent<GUIText>().text = textTime;
            
        }
        
        
        // minutes keeps its last value once updates stop, so a win before 60 seconds never reaches
        // this and Time's Up is not shown.
        if (minutes == 1) {
            isTimesUp = true;
            TimeOver = true;
            
        }
        
        
        
        
        if (TimeOver == true) {
            
            //Time's Up
            GUI.Label(new Rect(Screen.width/2.6f , Screen.height/2.8f , Screen.width, Screen.height),"<color=red><size=100>Time's Up</size></color>");  
            
            
            
            //Home Button
            GUI.DrawTexture(new Rect(Screen.width/2.3f  , Screen.height/1.283f 
                                     ,Screen.width/12, Screen.height /6.85f), HomeButton);
            
            
            
            if (GUI.Button(new Rect( Screen.width/2.3f ,Screen.height/1.3f, Screen.width /12 , Screen.height /7)  ,"",GUIStyle.none))
                Application.LoadLevel("MainMenu");
            
            
            // Retry Button
            GUI.DrawTexture(new Rect(Screen.width/1.65f , Screen.height/1.28f 
                                     ,Screen.width/12.3f, Screen.height /7), RetryButton);
            
            
            
            if (GUI.Button(
                new Rect (Screen.width/1.65f ,Screen.height/1.30f, Screen.width /12 , Screen.height /7),"",GUIStyle.none))
                
                Application.LoadLevel(Application.loadedLevel);// re-load same level
            
        }
        
        
    }
}
