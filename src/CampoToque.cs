/*
 * On each Fire1 press, casts a ray through the pointer and kicks the ball toward the hit point,
 * capping horizontal reach at maxForce and using a fixed upward component.
 */
using UnityEngine;

public class CampoToque : MonoBehaviour {

    public float maxForce;

	// Update is called once per frame
	void Update () {
        if (Input.GetButtonDown("Fire1"))
        {
		    RaycastHit hit;
		    Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		    Vector3 touchPosition = Vector3.zero;
		    // If the ray hits nothing, the target stays at the world origin.
		    if (Physics.Raycast(ray, out hit))
			    touchPosition = hit.point;
		
		    Vector3 direction = touchPosition - GameManager.instance.Jogo4Bola.transform.position;

            // Scaling the whole vector keeps its direction: maxForce 5, x 10, z 4 gives factor
            // 0.5, so x 5, z 2.
            if(direction.x > maxForce || direction.x < -maxForce)
            {
                //escala de maxForce / x
                direction *= Mathf.Abs(maxForce / direction.x);
            }
            if(direction.z > maxForce || direction.z < -maxForce)
            {
                //escala de maxforce / z
                direction *= Mathf.Abs(maxForce / direction.z);
            }
            direction.y = 3;
		
		    GameManager.instance.Jogo4Chute(direction);
        }
	}
}
