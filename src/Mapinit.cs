/*
 * On start, links each pair of neighbouring children by stretching and rotating a line between
 * their marker points, then slides the map sideways so that the child chosen by the
 * completed-level count sits at world x zero.
 */
using UnityEngine;

public class Mapinit : MonoBehaviour {

	// Use this for initialization
	void Start () {
	    float sign = 1;
        // Each child pairs with the next one, so the loop stops before the last.
        for (var i = 0; i < transform.childCount-1; i++) {
            var child1 = transform.GetChild(i).GetChild(1);
        
           
            var child2 = transform.GetChild(i+1).GetChild(1);
            var line = transform.GetChild(i).GetChild(0);

            var direction = new Vector2(child2.position.x - child1.position.x , child2.position.y - child1.position.y); // vector differences
        
            
            var magnitude = direction.magnitude;

            
           
            // Vector2.Angle gives only 0 to 180 degrees, so the sign set below picks the rotation
            // direction.
            var angle = Vector2.Angle(direction, new Vector2(1,0));
            line.localScale = new Vector3(magnitude, 1 , 1);
            line.position = (child1.position + child2.position)/2f;
            if (child1.position.y < child2.position.y){
                sign = 1;
            } else {
                sign = -1;
            }
            line.localEulerAngles = new Vector3(0,0,sign*angle);
        }
        

	int lc = Constants.GetLevelCompleted();
	// Clamping keeps lc-2 at zero or more; for example, lc of 0 or 1 selects child 0.
	if (lc<2) lc=2;
	transform.position = transform.position - new Vector3 (transform.GetChild (lc-2).position.x, 0, 0);
	Constants.GetLevelCompleted();

	
	}
}
