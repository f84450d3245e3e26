using UnityEngine;

// Gol de cada nivel do jogo 2: a bola que entra marca a jogada como sucesso
public class Jogo2Gol : MonoBehaviour {

    void OnTriggerEnter(Collider collider)
    {
        if (collider.gameObject == GameManager.instance.Jogo2Bola)
            GameManager.instance.Jogo2ResultadoJogada(true);
    }
}
