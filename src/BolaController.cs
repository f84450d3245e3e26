/*
 * Mirrors the ball's contact with the leg and thigh sensor triggers into GameManager flags, ends
 * the first game once when the ball reaches the ground after scoring, shows tutorial prompts while
 * the score is 1 to 4, and resets the ball to its starting place.
 */
using UnityEngine;

public class BolaController : MonoBehaviour {

    public Collider SensorPernaEsquerda, SensorPernaDireita, SensorCoxaEsquerda, SensorCoxaDireita;
    public Collider SensorPernaEsquerdaTutorial, SensorPernaDireitaTutorial;
    public Collider chao;
    public Vector3 PosicaoInicial;

    void Awake()
    {
        // Captured in Awake so RestartPosition returns the ball to where the scene placed it.
        PosicaoInicial = transform.position;
    }

	void OnTriggerStay (Collider collider) 
    {
	    // Runs every physics step while overlapping, so the flag stays true for the whole contact;
	    // OnTriggerExit clears the same flag.
	    if(collider == SensorPernaDireita)
            GameManager.instance.Jogo1PernaDireita = true;
        else if(collider == SensorPernaEsquerda)
            GameManager.instance.Jogo1PernaEsquerda = true;
        else if(collider == SensorCoxaDireita)
            GameManager.instance.Jogo1CoxaDireita = true;
        else if(collider == SensorCoxaEsquerda)
            GameManager.instance.Jogo1CoxaEsquerda = true;
	}

    void OnTriggerExit(Collider collider)
    {
        if(collider == SensorPernaDireita)
            GameManager.instance.Jogo1PernaDireita = false;
        else if(collider == SensorPernaEsquerda)
            GameManager.instance.Jogo1PernaEsquerda = false;
        else if(collider == SensorCoxaDireita)
            GameManager.instance.Jogo1CoxaDireita = false;
        else if(collider == SensorCoxaEsquerda)
            GameManager.instance.Jogo1CoxaEsquerda = false;
    }

    void OnTriggerEnter(Collider collider)
    {
        // Jogo1Ended is set right after, so later ground hits do not call Jogo1EndGame again; a
        // ground hit at score 0 does nothing.
        if(collider == chao && GameManager.instance.Jogo1Score > 0 && !GameManager.instance.Jogo1Ended)
        {
            GUIManager.instance.Jogo1EndGame();
            GameManager.instance.Jogo1Ended = true;
        }

        // The left tutorial sensor passes false and the right passes true.
        if(GameManager.instance.Jogo1Score >= 1 && GameManager.instance.Jogo1Score <= 4)
        {
            if(SensorPernaEsquerdaTutorial == collider)
            {
                GUIManager.instance.Jogo1Tutorial(false);
            }
            else if(SensorPernaDireitaTutorial == collider)
            {
                GUIManager.instance.Jogo1Tutorial(true);
            }
        }
    }

    public void RestartPosition()
    {
        // Velocities are cleared too, or the ball would keep its old motion after being moved
        // back.
        GetComponent<Rigidbody>().velocity = Vector3.zero;
        GetComponent<Rigidbody>().angularVelocity = Vector3.zero;
        transform.position = PosicaoInicial;
    }
}
