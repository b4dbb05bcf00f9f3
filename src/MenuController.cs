using UnityEngine;

namespace Lanredor.MenuScene
{
    public class MenuController : MonoBehaviour
    {
        public MenuManager menuManager;
        public GameObject mainMenu;

        /// Starts the menu once the consent form has its answer.
        public void StartAwake()
        {
            menuManager.ShowMenu(mainMenu);
        }
    }
}
