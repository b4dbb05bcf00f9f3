using UnityEngine;

public class MenuManager : MonoBehaviour
{
    private GameObject shownMenu;

    /// Hides the menu shown before and shows this one.
    public void ShowMenu(GameObject menu)
    {
        if (shownMenu != null)
            shownMenu.SetActive(false);
        shownMenu = menu;
        shownMenu.SetActive(true);
    }
}
