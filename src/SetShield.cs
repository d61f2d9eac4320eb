/*
 * On start, shows a shield sprite chosen from iconsImg by an index saved in PlayerPrefs, with the
 * key picked by localOrVisiting.
 */
using UnityEngine;
using UnityEngine.UI;

public class SetShield : MonoBehaviour
{
    public string localOrVisiting;
    public Image icon;
    public Sprite[] iconsImg;
 
    // Use this for initialization
    void Start()
    {
        // Exact, case-sensitive match; any other value, including null, reads the visiting key,
        // and a missing key yields index 0.
        if (localOrVisiting == "Local") {
            icon.sprite = iconsImg[PlayerPrefs.GetInt("iconl")];
        } else {
            icon.sprite = iconsImg[PlayerPrefs.GetInt("iconv")];
        }
    }
}
