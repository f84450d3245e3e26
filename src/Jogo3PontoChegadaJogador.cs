/*
 * Calls GameManager.Jogo3EndLevel when Jogo3Personagem reaches this point, which then hides
 * itself.
 */
using UnityEngine;

public class Jogo3PontoChegadaJogador : Jogo3PontoChegada {

    protected override GameObject Chegou()
    {
        return GameManager.instance.Jogo3Personagem;
    }

    protected override void Contar()
    {
        GameManager.instance.Jogo3EndLevel();
    }
}
