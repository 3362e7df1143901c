/*
 * Pulses the object's x and y scale together between 5 and 5.5 each frame, then leaves it at
 * whatever scale it had about 1.5 seconds after the first update.
 */
using UnityEngine;
using System.Collections;

public class StarPingPong : MonoBehaviour {
    public bool pingPongOnce ;
    
    
    
    public StarPingPong() => pingPongOnce = true;
    public virtual  void  Start (){
    }
    public virtual  void  Update (){
        
        if (pingPongOnce == true) {
            
            
            // PingPong of Time.time * 1.5 over length 0.5: at Time.time 10.2 the input 15.3 yields
            // 0.3, a scale of 5.3.
            float scaleY = 5 + Mathf.PingPong(Time.time * 1.5f , 0.5f);
            
            
            Vector3 temp = this.transform.localScale;
            
            temp.y = scaleY ;
            
            this.transform.localScale = temp ;		
            
            
            
            float scaleX = 5 + Mathf.PingPong(Time.time * 1.5f , 0.5f);
            temp = this.transform.localScale ;
            temp.x = scaleX ;
            this.transform.localScale = temp;
            
            
            StartCoroutine(EndPingPong());
        }
    }
    
    
    
    public virtual  IEnumerator EndPingPong (){
        
        yield return new WaitForSeconds(1.5f) ; 
        
        pingPongOnce = false ;
    }
    
}
