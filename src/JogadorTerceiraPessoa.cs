using UnityEngine;

public class JogadorTerceiraPessoa : MonoBehaviour {

    public float velocidade = 4f;

    // Move o Jogo3Personagem (o pai) com o analogico do ecra e vira o jogador para onde ele vai
    void Update()
    {
        Vector3 direcao = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
        if (direcao == Vector3.zero)
            return;
        transform.parent.position += direcao * velocidade * Time.deltaTime;
        transform.rotation = Quaternion.LookRotation(direcao);
    }
}
