using UnityEngine;
using UnityEngine.UI;

public class HighScoreMenu : MonoBehaviour
{
    public GameControllerBaseClass gameController;
    public GameObject finishHolder;
    public Text pointsText;

    /// Shows the end of the game with its points.
    public void FinishHolderInHighScoreMenu()
    {
        finishHolder.SetActive(true);
        pointsText.text = gameController.pointsSum.ToString();
    }
}
