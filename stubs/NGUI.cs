// Stand-in for NGUI's UILabel and UIButton: a label prints its new text.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    string texto = "";

    public string text
    {
        get => texto;
        set { texto = value; Cena.Mostrar("label " + name + ": " + value); }
    }
}

public class UIButton : MonoBehaviour { }
