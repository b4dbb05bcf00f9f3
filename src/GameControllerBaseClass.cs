/*
 * Keeps one game's state: the scene-set groups of item texts, combo flags, bingo parts and menus,
 * plus a countdown clock, the score and the dictionary of words not listed yet. A find flows
 * through ChangeObjectInList, which gives the freed item text the next word and calls
 * EnableCollider to make that object tappable and drop it from the dictionary. FillCombo raises
 * the multiplier that AddScore applies, while ComboByTime and WrongAnswer end the combo. Awake,
 * Start and Update are virtual so that level subclasses can extend them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class ItemsInGame
{
    public Text item1text, item2text, item3text;
}
[System.Serializable]
public class CombosInGame
{
    public bool isCombo, combo2x, combo3x, combo4x, combo5x, combo6x;
    public float comboTime;
}
[System.Serializable]
public class BingosInGame
{
    public GameObject bingo;
    public Animator bingoAnimator;
    public int bingoStateHash;
    public Text bingoMultiplierText;
}
[System.Serializable]
public class MenusInGame
{
    public GameObject highScoreMenu;
}
public class GameControllerBaseClass : MonoBehaviour
{
    public float startGameTime;
    public GameObject[] hiddenObjectsInThisGame;
    public ItemsInGame items;
    public CombosInGame combos;
    public BingosInGame bingos;
    public MenusInGame menus;
    public MenuManager menuManager;
    public GameObject hint;
    public float timeForGame;

    /// Hidden object name to word: the objects of this game not listed yet.
    public Dictionary<string, string> hiddenObjectsDictionary;
    public int numberOfHiddenObjects;
    public int pointsSum;
    public int TimeInt;
    public int wrongAnswers;

    private float timeLeft;
    private float comboTimeLeft;

    protected virtual void Awake()
    {
        // Needs bingos to be set before Awake, or this line throws NullReferenceException.
        bingos.bingoStateHash = Animator.StringToHash("Base Layer.Bingo");
    }

    protected virtual void Start()
    {
        timeLeft = timeForGame;
        // Ceiling counts a started second as whole: 59.2 seconds left shows 60, and 0 shows only
        // once the clock has run out.
        TimeInt = (int)Math.Ceiling(timeLeft);
    }

    protected virtual void Update()
    {
        if (Variables.startGame)
        {
            // Clamped so the clock stops at 0 instead of going negative.
            timeLeft = Math.Max(0, timeLeft - Time.deltaTime);
            TimeInt = (int)Math.Ceiling(timeLeft);
        }
    }

    /// Turns on the collider of the first object of the dictionary and takes it out.
    public virtual void EnableCollider()
    {
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Takes the first pair in the dictionary's enumeration order. With an empty dictionary
            // nothing happens.
            string key = hiddenObjectsDictionary.First().Key;
            foreach (GameObject hiddenObject in hiddenObjectsInThisGame)
            {
                if (hiddenObject.GetComponent<HiddenObject>().hiddenObjectName == key)
                    hiddenObject.GetComponent<Collider2D>().enabled = true;
            }
            // The key is removed even when no object carries that name.
            hiddenObjectsDictionary.Remove(key);
        }
    }

    public Transform RaycastFunct2D(Vector3 screenPosition)
    {
        // The result is null when no enabled collider lies under the point.
        return Physics2D.Raycast(Camera.main.ScreenToWorldPoint(screenPosition), Vector2.zero).transform;
    }

    public void AddScore(int points)
    {
        // For example, 10 points during a 3x combo add 30.
        pointsSum += points * Multiplier();
    }

    private int Multiplier()
    {
        // Checks the highest flag first, so if several were set the largest wins. FillCombo keeps
        // at most one flag set.
        if (combos.combo6x) return 6;
        if (combos.combo5x) return 5;
        if (combos.combo4x) return 4;
        if (combos.combo3x) return 3;
        if (combos.combo2x) return 2;
        return 1;
    }

    /// After each find: a running combo raises the multiplier one step; the combo's time starts again.
    public void FillCombo()
    {
        if (combos.isCombo)
        {
            // The first find only starts the combo at 1x. Finds inside the window then give 2x, 3x
            // and so on up to a cap of 6x, where it stays.
            int multiplier = Math.Min(Multiplier() + 1, 6);
            combos.combo2x = multiplier == 2;
            combos.combo3x = multiplier == 3;
            combos.combo4x = multiplier == 4;
            combos.combo5x = multiplier == 5;
            combos.combo6x = multiplier == 6;
        }
        combos.isCombo = true;
        comboTimeLeft = combos.comboTime;
    }

    public void ComboByTime()
    {
        comboTimeLeft -= Time.deltaTime;
        // When this is called once a frame, a combo ends comboTime seconds after the last find.
        if (comboTimeLeft <= 0)
            EndCombo();
    }

    private void EndCombo()
    {
        combos.isCombo = combos.combo2x = combos.combo3x = combos.combo4x = combos.combo5x = combos.combo6x = false;
    }

    /// The item text that shows the found word takes the next word, and that object joins the search.
    public void ChangeObjectInList(string key, string value)
    {
        foreach (Text itemText in new[] { items.item1text, items.item2text, items.item3text })
        {
            // Only the first text equal to value changes. With no match, nothing happens and no
            // collider turns on.
            if (itemText.text == value)
            {
                // The next word is read before EnableCollider removes that same first pair, so the
                // new text and the newly tappable object belong together.
                itemText.text = hiddenObjectsDictionary.Count > 0 ? hiddenObjectsDictionary.First().Value : string.Empty;
                EnableCollider();
                return;
            }
        }
    }

    public void WrongAnswer()
    {
        wrongAnswers++;
        // A miss also resets the multiplier to 1.
        EndCombo();
    }

    public void ResetWrongAnswers()
    {
        wrongAnswers = 0;
    }

    public void DisableHint()
    {
        hint.SetActive(false);
    }
}
