using UnityEngine;

public class HiddenObject : MonoBehaviour
{
    public string hiddenObjectName;
    public string translatedWord;
}
