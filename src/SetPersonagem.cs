using UnityEngine;

public class SetPersonagem : MonoBehaviour {

    // Modelos do personagem na ordem personagem1, personagem2, ...
    public GameObject[] Modelos;

    void Awake()
    {
        GameManager.setPersonagemEquipped += SetPersonagemEquipped;
    }

    void OnDestroy()
    {
        GameManager.setPersonagemEquipped -= SetPersonagemEquipped;
    }

    public void SetPersonagemEquipped()
    {
        for (int i = 0; i < Modelos.Length; i++)
            Modelos[i].SetActive(Soomla.Store.StoreInventory.IsVirtualGoodEquipped("personagem" + (i + 1)));
    }

    // Mostra o personagem que esta sendo visto no vestiario
    public void SetPersonagemVestiario()
    {
        for (int i = 0; i < Modelos.Length; i++)
            Modelos[i].SetActive(i == GUIManager.instance.Jogo6ProductID);
    }
}
