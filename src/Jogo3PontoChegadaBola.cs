/*
 * Calls GameManager.Jogo3EndLevelFailed when Jogo3Bola reaches this point, which then hides
 * itself.
 */
using UnityEngine;

public class Jogo3PontoChegadaBola : Jogo3PontoChegada {

    protected override GameObject Chegou()
    {
        return GameManager.instance.Jogo3Bola;
    }

    protected override void Contar()
    {
        GameManager.instance.Jogo3EndLevelFailed();
    }
}
