using UnityEngine;

// Ponto de chegada do jogo 3: conta uma vez por tentativa, se esconde ao contar
// e volta a aparecer quando o GameManager.Jogo3EnableLevel comeca a proxima.
public abstract class Jogo3PontoChegada : MonoBehaviour {

    protected void Awake()
    {
        GameManager.Jogo3EnableLevel += Jogo3EnableLevel;
    }

    protected void OnDestroy()
    {
        GameManager.Jogo3EnableLevel -= Jogo3EnableLevel;
    }

    void Jogo3EnableLevel()
    {
        gameObject.SetActive(true);
    }

    protected void OnTriggerEnter(Collider collider)
    {
        if (collider.gameObject == Chegou())
        {
            gameObject.SetActive(false);
            Contar();
        }
    }

    protected abstract GameObject Chegou();

    protected abstract void Contar();
}
