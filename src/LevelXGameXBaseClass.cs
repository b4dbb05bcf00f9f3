/*
 * Runs one round of a hidden-object game. Start picks the PlayerPrefs key names for the current
 * world and level, then after a delay StartGame builds a shuffled dictionary that maps each
 * object's name to its translated word. It trims that dictionary to a size set by the round
 * number, carries two words over from the previous round, drops words already used, and fills
 * three item labels. Once the round has started, Update checks Win every frame and, when a single
 * touch ends, raycasts to find the tapped object. SetWinParameters saves progress, points and
 * coins, and CallFinishLevelHolder shows the high score menu and then deactivates this object. The
 * static GeneralSettings lists carry words between rounds, so StartGame reads them before it
 * overwrites them at its end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using System.Collections;

public class LevelXGameXBaseClass : MonoBehaviour
{
	#region Public Members
	/// <summary>
	/// Every method works through this controller: it holds the hidden objects, their dictionary,
	/// the UI labels, the score and the combo state.
	/// </summary>
	public GameControllerBaseClass gameController;
	public HighScoreMenu highScoreScript;
	#endregion

	#region Private Members
	/// <summary>
	/// Only world 0 uses keys and only world 1 uses keysWorldTwo. After trimming, each holds
	/// exactly the dictionary's keys, and the first three fill the labels.
	/// </summary>
	protected List<string> keys;
	protected List<string> keysWorldTwo;

	/// <summary>
	/// The name and translated word of the most recently found object, passed to
	/// ChangeObjectInList.
	/// </summary>
	protected string  key, value;
	protected Transform	result;

	protected int pointsPerObject;
	protected Transform pivot;

	/// <summary>
	/// Nothing in this class assigns level or levelTA. Their int values index the per-level
	/// GeneralSettings arrays and are compared with the current level index. When levelTA is NULL,
	/// the timer-based win path in Win is disabled.
	/// </summary>
	protected Enums.WorldLevels level;
	protected Enums.WorldLevels levelTA;

	/// <summary>
	/// PlayerPrefs key names chosen in Start. pointsInLevelTA stays empty for world 0, level 0.
	/// </summary>
	protected string levelGameNumber;
	protected string pointsInLevel;
	protected string pointsInLevelTA = String.Empty;
	#endregion

	#region UnityFunctions
	/// <summary>
	/// Levels are mapped to key names in pairs. For example, world 0 with currentLevel 3 or 4 uses
	/// the "Three" keys, and world 1 with world2CurrentLevel 0 or 1 uses the "Six" keys. An index
	/// with no case leaves the key names null. Any subclass that overrides Start has to call this
	/// version, or the round never begins.
	/// </summary>
	protected virtual void Start ()
	{
		key = value = String.Empty;
		// Every found object adds this many points through AddScore.
		pointsPerObject = 10000;

		if(GeneralSettings.currentWorld == 0)
		{
			switch(GeneralSettings.currentLevel)
			{
			case 0:
				levelGameNumber = "levelOneGameNumber";
				pointsInLevel = "pointsInLevelOne";
				pointsInLevelTA = String.Empty;
				break;
			case 1: case 2:
				levelGameNumber = "levelTwoGameNumber";
				pointsInLevel = "pointsInLevelTwo";
				pointsInLevelTA = "pointsInLevelTwoTA";
				break;
			case 3: case 4:
				levelGameNumber = "levelThreeGameNumber";
				pointsInLevel = "pointsInLevelThree";
				pointsInLevelTA = "pointsInLevelThreeTA";
				break;
			case 5: case 6:
				levelGameNumber = "levelFourGameNumber";
				pointsInLevel = "pointsInLevelFour";
				pointsInLevelTA = "pointsInLevelFourTA";
				break;
			case 7: case 8:
				levelGameNumber = "levelFiveGameNumber";
				pointsInLevel = "pointsInLevelFive";
				pointsInLevelTA = "pointsInLevelFiveTA";
				break;
			}
		}

		else if(GeneralSettings.currentWorld == 1)
		{
			switch(GeneralSettings.world2CurrentLevel)
			{
			case 0: case 1:
				levelGameNumber = "levelSixGameNumber";
				pointsInLevel = "pointsInLevelSix";
				pointsInLevelTA = "pointsInLevelSixTA";
				break;
			case 2: case 3:
				levelGameNumber = "levelSevenGameNumber";
				pointsInLevel = "pointsInLevelSeven";
				pointsInLevelTA = "pointsInLevelSevenTA";
				break;
			case 4: case 5:
				levelGameNumber = "levelEightGameNumber";
				pointsInLevel = "pointsInLevelEight";
				pointsInLevelTA = "pointsInLevelEightTA";
				break;
			case 6: case 7:
				levelGameNumber = "levelNineGameNumber";
				pointsInLevel = "pointsInLevelNine";
				pointsInLevelTA = "pointsInLevelNineTA";
				break;
			case 8: case 9:
				levelGameNumber = "levelTenGameNumber";
				pointsInLevel = "pointsInLevelTen";
				pointsInLevelTA = "pointsInLevelTenTA";
				break;
			}
		}

		// The round stays idle for startGameTime seconds. Until then, Update does nothing.
		StartCoroutine(StartGame(gameController.startGameTime));
	}
		
	IEnumerator StartGame (float startGameTime)
	{
		yield return new WaitForSeconds(startGameTime);

		// From here on, Update runs Win and the touch handling every frame.
		Variables.startGame = true;

		// Add throws if two hidden objects share a hiddenObjectName, so those names must be
		// unique.
		gameController.hiddenObjectsDictionary = new Dictionary<String, string>(gameController.hiddenObjectsInThisGame.Length);
		
		for(int i = 0; i < gameController.hiddenObjectsInThisGame.Length; i++) 
		{
			// For Thai, the word stored on the component is reshaped in place before it goes into
			// the dictionary.
			if(PlayerPrefs.GetString("choosenLanguage") == "_th")
				gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord = ThaiFontAdjuster.Adjust(gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord);

			gameController.hiddenObjectsDictionary.Add(gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().hiddenObjectName, 
			 gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord);
		}
		// The shuffle makes the order random, so the words kept by the trimming below, and the
		// three shown, are a random pick.
		gameController.hiddenObjectsDictionary = Randomness.ShuffleStringsDictionary(gameController.hiddenObjectsDictionary);

		if(GeneralSettings.currentWorld == 0)
			keys = new List<string>(gameController.hiddenObjectsDictionary.Keys);

		else
			keysWorldTwo = new List<string>(gameController.hiddenObjectsDictionary.Keys);

		// The trimming runs only when the level being played is this component's level. Otherwise
		// every object in the dictionary stays.
		if(GeneralSettings.currentWorld == 0 && GeneralSettings.currentLevel == ((int)level))
		{
			// In round 1, any words left over from an earlier pass are cleared. In later rounds,
			// words already used are removed so they don't appear again.
			if(GeneralSettings.keysToNotRepeat.Count != 0)
			{
				if(GeneralSettings.gameNumberInLevel[((int)level)] == 1)
				{
					for(int i = GeneralSettings.keysToNotRepeat.Count - 1; i >= 0; i--)
					{
						GeneralSettings.keysToNotRepeat.RemoveAt(i);		
					}
				}

				else
				{
					for(int i = 0; i < GeneralSettings.keysToNotRepeat.Count; i++)
						keys.Remove(GeneralSettings.keysToNotRepeat[i]);
				}
			}

			// The repeated words are taken out here and appended after trimming, so they always
			// survive the cut and are never added twice.
			if(GeneralSettings.keysToRepeat.Count != 0)
			{
				if(GeneralSettings.gameNumberInLevel[((int)level)] == 1)
				{
					for(int i = GeneralSettings.keysToRepeat.Count - 1; i >= 0; i--)
					{
						GeneralSettings.keysToRepeat.RemoveAt(i);		
					}
				}

				else
				{
					for(int i = 0; i < GeneralSettings.keysToRepeat.Count; i++)
						keys.Remove(GeneralSettings.keysToRepeat[i]);
				}
			}

			// Each round keeps a number of fresh words that, together with the repeats, meets
			// Win's threshold. Round 1 keeps 4 with no repeats. Round 3 with 2 repeats keeps 6,
			// giving 6+2=8. Round 3 with no repeats keeps 8. When the repeat count is neither 0
			// nor 2, no trimming happens in rounds 2 to 6.
			if(GeneralSettings.gameNumberInLevel[((int)level)] == 1)
			{
				for(int i = keys.Count - 1; i >= 4; i--)
				{
					keys.RemoveAt(i);
				}
			}

			else if(GeneralSettings.gameNumberInLevel[((int)level)] == 2)
			{
				if(GeneralSettings.keysToRepeat.Count == 2)
				{
					for(int i = keys.Count - 1; i >= 4; i--)
					{
						keys.RemoveAt(i);
					}
				}

				else if(GeneralSettings.keysToRepeat.Count == 0)
				{
					for(int i = keys.Count - 1; i >= 6; i--)
					{
						keys.RemoveAt(i);
					}
				}
			}

			else if(GeneralSettings.gameNumberInLevel[((int)level)] == 3)
			{
				if(GeneralSettings.keysToRepeat.Count == 2)
				{
					for(int i = keys.Count - 1; i >= 6; i--)
					{
						keys.RemoveAt(i);
					}
				}

				else if(GeneralSettings.keysToRepeat.Count == 0)
				{
					for(int i = keys.Count - 1; i >= 8; i--)
					{
						keys.RemoveAt(i);
					}
				}
			}

			else if(GeneralSettings.gameNumberInLevel[((int)level)] == 4)
			{
				if(GeneralSettings.keysToRepeat.Count == 2)
				{
					for(int i = keys.Count - 1; i >= 8; i--)
					{
						keys.RemoveAt(i);
					}
				}

				else if(GeneralSettings.keysToRepeat.Count == 0)
				{
					for(int i = keys.Count - 1; i >= 10; i--)
					{
						keys.RemoveAt(i);
					}
				}
			}

			else if(GeneralSettings.gameNumberInLevel[((int)level)] == 5)
			{
				if(GeneralSettings.keysToRepeat.Count == 2)
				{
					for(int i = keys.Count - 1; i >= 10; i--)
					{
						keys.RemoveAt(i);
					}

					// Rounds 5 and 6 start a fresh exclusion list, so from then on only this
					// round's words are excluded in the next round.
					GeneralSettings.keysToNotRepeat = new List<string>();
				}

				else if(GeneralSettings.keysToRepeat.Count == 0)
				{
					for(int i = keys.Count - 1; i >= 12; i--)
					{
						keys.RemoveAt(i);
					}

					GeneralSettings.keysToNotRepeat = new List<string>();
				}
			}

			else if(GeneralSettings.gameNumberInLevel[((int)level)] == 6)
			{
				if(GeneralSettings.keysToRepeat.Count == 2)
				{
					for(int i = keys.Count - 1; i >= 10; i--)
					{
						keys.RemoveAt(i);
					}

					GeneralSettings.keysToNotRepeat = new List<string>();
				}

				else if(GeneralSettings.keysToRepeat.Count == 0)
				{
					for(int i = keys.Count - 1; i >= 12; i--)
					{
						keys.RemoveAt(i);
					}

					GeneralSettings.keysToNotRepeat = new List<string>();
				}
			}

			// The carried-over words are appended after the trimmed fresh words.
			for(int i = 0; i < GeneralSettings.keysToRepeat.Count; i++)
			{
				keys.Add(GeneralSettings.keysToRepeat[i]);
			}

			// Every dictionary entry that is not in keys is removed, so the dictionary holds
			// exactly this round's words.
			List<string> keysToRemove = gameController.hiddenObjectsDictionary.Keys.Except(keys).ToList();
			for(int i = 0; i < keysToRemove.Count; i++)
			{
				gameController.hiddenObjectsDictionary.Remove(keysToRemove[i]);
			}
			// keys is rebuilt from the dictionary, so its order follows the dictionary's order
			// rather than the order in which words were appended.
			keys = gameController.hiddenObjectsDictionary.Keys.ToList();
		}

		else if(GeneralSettings.currentWorld == 1 && GeneralSettings.world2CurrentLevel == ((int)level))
		{
			// The world-two branch mirrors the world-one logic above, using the WorldTwo lists and
			// world2GameNumberInLevel.
			if(GeneralSettings.keysToNotRepeatWorldTwo.Count != 0)
			{
				if(GeneralSettings.world2GameNumberInLevel[((int)level)] == 1)
				{
					for(int i = GeneralSettings.keysToNotRepeatWorldTwo.Count - 1; i >= 0; i--)
					{
						GeneralSettings.keysToNotRepeatWorldTwo.RemoveAt(i);
					}
				}

				else
				{
					for(int i = 0; i < GeneralSettings.keysToNotRepeatWorldTwo.Count; i++)
						keysWorldTwo.Remove(GeneralSettings.keysToNotRepeatWorldTwo[i]);
				}
			}

			if(GeneralSettings.keysToRepeatWorldTwo.Count != 0)
			{
				if(GeneralSettings.world2GameNumberInLevel[((int)level)] == 1)
				{
					for(int i = GeneralSettings.keysToRepeatWorldTwo.Count - 1; i >= 0; i--)
					{
						GeneralSettings.keysToRepeatWorldTwo.RemoveAt(i);
					}
				}

				else
				{
					for(int i = 0; i < GeneralSettings.keysToRepeatWorldTwo.Count; i++)
					{
						keysWorldTwo.Remove(GeneralSettings.keysToRepeatWorldTwo[i]);
					}
				}
			}

			if(GeneralSettings.world2GameNumberInLevel[((int)level)] == 1)
			{
				for(int i = keysWorldTwo.Count - 1; i >= 4; i--)
				{
					keysWorldTwo.RemoveAt(i);
				}
			}

			else if(GeneralSettings.world2GameNumberInLevel[((int)level)] == 2)
			{
				if(GeneralSettings.keysToRepeatWorldTwo.Count == 2)
				{
					for(int i = keysWorldTwo.Count - 1; i >= 4; i--)
					{
						keysWorldTwo.RemoveAt(i);
					}
				}

				else if(GeneralSettings.keysToRepeatWorldTwo.Count == 0)
				{
					for(int i = keysWorldTwo.Count - 1; i >= 6; i--)
					{
						keysWorldTwo.RemoveAt(i);
					}
				}
			}

			else if(GeneralSettings.world2GameNumberInLevel[((int)level)] == 3)
			{
				if(GeneralSettings.keysToRepeatWorldTwo.Count == 2)
				{
					for(int i = keysWorldTwo.Count - 1; i >= 6; i--)
					{
						keysWorldTwo.RemoveAt(i);
					}
				}

				else if(GeneralSettings.keysToRepeatWorldTwo.Count == 0)
				{
					for(int i = keysWorldTwo.Count - 1; i >= 8; i--)
					{
						keysWorldTwo.RemoveAt(i);
					}
				}
			}

			else if(GeneralSettings.world2GameNumberInLevel[((int)level)] == 4)
			{
				if(GeneralSettings.keysToRepeatWorldTwo.Count == 2)
				{
					for(int i = keysWorldTwo.Count - 1; i >= 8; i--)
					{
						keysWorldTwo.RemoveAt(i);
					}
				}

				else if(GeneralSettings.keysToRepeatWorldTwo.Count == 0)
				{
					for(int i = keysWorldTwo.Count - 1; i >= 10; i--)
					{
						keysWorldTwo.RemoveAt(i);
					}
				}
			}

			else if(GeneralSettings.world2GameNumberInLevel[((int)level)] == 5)
			{
				if(GeneralSettings.keysToRepeatWorldTwo.Count == 2)
				{
					for(int i = keysWorldTwo.Count - 1; i >= 10; i--)
					{
						keysWorldTwo.RemoveAt(i);
					}

					GeneralSettings.keysToNotRepeatWorldTwo = new List<string>();
				}

				else if(GeneralSettings.keysToRepeatWorldTwo.Count == 0)
				{
					for(int i = keysWorldTwo.Count - 1; i >= 12; i--)
					{
						keysWorldTwo.RemoveAt(i);
					}

					GeneralSettings.keysToNotRepeatWorldTwo = new List<string>();
				}
			}

			else if(GeneralSettings.world2GameNumberInLevel[((int)level)] == 6)
			{
				if(GeneralSettings.keysToRepeatWorldTwo.Count == 2)
				{
					for(int i = keysWorldTwo.Count - 1; i >= 10; i--)
					{
						keysWorldTwo.RemoveAt(i);
					}

					GeneralSettings.keysToNotRepeatWorldTwo = new List<string>();
				}

				else if(GeneralSettings.keysToRepeatWorldTwo.Count == 0)
				{
					for(int i = keysWorldTwo.Count - 1; i >= 12; i--)
					{
						keysWorldTwo.RemoveAt(i);
					}

					GeneralSettings.keysToNotRepeatWorldTwo = new List<string>();
				}
			}

			for(int i = 0; i < GeneralSettings.keysToRepeatWorldTwo.Count; i++)
			{
				keysWorldTwo.Add(GeneralSettings.keysToRepeatWorldTwo[i]);
			}
			
			List<string> keysToRemove = gameController.hiddenObjectsDictionary.Keys.Except(keysWorldTwo).ToList();
			for(int i = 0; i < keysToRemove.Count; i++)
			{
				gameController.hiddenObjectsDictionary.Remove(keysToRemove[i]);
			}
			keysWorldTwo = gameController.hiddenObjectsDictionary.Keys.ToList();
		}

		// The first three keys fill the labels. With fewer than three keys, the index lookup
		// throws.
		if(GeneralSettings.currentWorld == 0)
		{
			gameController.items.item1text.text = gameController.hiddenObjectsDictionary[keys[0]];
			gameController.items.item2text.text = gameController.hiddenObjectsDictionary[keys[1]];
			gameController.items.item3text.text = gameController.hiddenObjectsDictionary[keys[2]];
		}

		else
		{
			gameController.items.item1text.text = gameController.hiddenObjectsDictionary[keysWorldTwo[0]];
			gameController.items.item2text.text = gameController.hiddenObjectsDictionary[keysWorldTwo[1]];
			gameController.items.item3text.text = gameController.hiddenObjectsDictionary[keysWorldTwo[2]];
		}
		
		// EnableCollider is called three times, matching the three labels filled above.
		for(int i = 0; i < 3; i++)
			gameController.EnableCollider();

		// Saves state for the next round. For example, keys [a,b,c,d] makes [a,b] the repeats and
		// appends c and d to keysToNotRepeat. The labels were already filled, so the removals
		// below don't change what is shown.
		if(GeneralSettings.currentWorld == 0 && GeneralSettings.currentLevel == ((int)level))
		{
			List<String> tempList = new List<string>();
			tempList.Add(keys[0]);
			tempList.Add(keys[1]);
			GeneralSettings.keysToRepeat = tempList;

			// tempKeys refers to the same list as keys, so these removals also shrink keys itself.
			List<string> tempKeys = keys;
			for(int i = 0; i < GeneralSettings.keysToRepeat.Count; i++)
				tempKeys.Remove(GeneralSettings.keysToRepeat[i]);

			for(int i = 0; i < tempKeys.Count; i++)
				GeneralSettings.keysToNotRepeat.Add(tempKeys[i]);
		}

		else if(GeneralSettings.currentWorld == 1 && GeneralSettings.world2CurrentLevel == ((int)level))
		{
			List<String> tempList = new List<string>();
			tempList.Add(keysWorldTwo[0]);
			tempList.Add(keysWorldTwo[1]);
			GeneralSettings.keysToRepeatWorldTwo = tempList;

			List<string> tempKeys = keysWorldTwo;
			for(int i = 0; i < GeneralSettings.keysToRepeatWorldTwo.Count; i++)
				tempKeys.Remove(GeneralSettings.keysToRepeatWorldTwo[i]);

			for(int i = 0; i < tempKeys.Count; i++)
				GeneralSettings.keysToNotRepeatWorldTwo.Add(tempKeys[i]);
		}
	}

	/// <summary>
	/// The order within each frame is: check for a win first, then handle a tap. A tap counts only
	/// when exactly one touch ends or is cancelled and the image is neither being panned nor
	/// zoomed.
	/// </summary>
	void Update ()
	{
		if(Variables.startGame)
		{
			Win();
						
			if(Input.touchCount == 1)
				if(Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled)
					if(!Variables.isMovingZoomedImage && !Variables.isZooming) 
						FindHiddenObjects();
			
			// While a combo is active, the controller updates its timer every frame.
			if(gameController.combos.isCombo) 
				gameController.ComboByTime();
		}
	}

	/// <summary>
	/// A round ends once numberOfHiddenObjects reaches that round's word count: 4, 6, 8, 10, 12 and
	/// 12 for rounds 1 to 6. On another level, when levelTA is set, it ends when the timer reaches
	/// zero instead, but only if levelTA's round counter is 1.
	/// </summary>
	void Win()
	{
		if(GeneralSettings.currentWorld == 0)
		{
			if(GeneralSettings.currentLevel == ((int)level))
			{
				if(GeneralSettings.gameNumberInLevel[((int)level)] == 1)
				{
					if(gameController.numberOfHiddenObjects == 4)
					{	
						SetWinParameters();
					}
				}

				else if(GeneralSettings.gameNumberInLevel[((int)level)] == 2)
				{
					if(gameController.numberOfHiddenObjects == 6)
					{	
						SetWinParameters();
					}
				}

				else if(GeneralSettings.gameNumberInLevel[((int)level)] == 3)
				{
					if(gameController.numberOfHiddenObjects == 8)
					{	
						SetWinParameters();
					}
				}

				else if(GeneralSettings.gameNumberInLevel[((int)level)] == 4)
				{
					if(gameController.numberOfHiddenObjects == 10)
					{	
						SetWinParameters();
					}
				}

				else if(GeneralSettings.gameNumberInLevel[((int)level)] == 5)
				{
					if(gameController.numberOfHiddenObjects == 12)
					{	
						SetWinParameters();
					}
				}

				else if(GeneralSettings.gameNumberInLevel[((int)level)] == 6)
				{
					if(gameController.numberOfHiddenObjects == 12)
					{	
						SetWinParameters();
					}
				}
			}

			else if(levelTA != Enums.WorldLevels.NULL && GeneralSettings.gameNumberInLevel[((int)levelTA)] == 1 && gameController.TimeInt == 0)
			{
				SetWinParameters();
			}
		}

		else if(GeneralSettings.currentWorld == 1)
		{
			if(GeneralSettings.world2CurrentLevel == ((int)level))
			{
				if(GeneralSettings.world2GameNumberInLevel[((int)level)] == 1)
				{
					if(gameController.numberOfHiddenObjects == 4)
					{	
						SetWinParameters();
					}
				}
				
				else if(GeneralSettings.world2GameNumberInLevel[((int)level)] == 2)
				{
					if(gameController.numberOfHiddenObjects == 6)
					{	
						SetWinParameters();
					}
				}
				
				else if(GeneralSettings.world2GameNumberInLevel[((int)level)] == 3)
				{
					if(gameController.numberOfHiddenObjects == 8)
					{	
						SetWinParameters();
					}
				}
				
				else if(GeneralSettings.world2GameNumberInLevel[((int)level)] == 4)
				{
					if(gameController.numberOfHiddenObjects == 10)
					{	
						SetWinParameters();
					}
				}
				
				else if(GeneralSettings.world2GameNumberInLevel[((int)level)] == 5)
				{
					if(gameController.numberOfHiddenObjects == 12)
					{	
						SetWinParameters();
					}
				}
				
				else if(GeneralSettings.world2GameNumberInLevel[((int)level)] == 6)
				{
					if(gameController.numberOfHiddenObjects == 12)
					{	
						SetWinParameters();
					}
				}
			}
			
			else if(levelTA != Enums.WorldLevels.NULL && GeneralSettings.world2GameNumberInLevel[((int)levelTA)] == 1 && gameController.TimeInt == 0)
			{
				SetWinParameters();
			}
		}
	}
	#endregion

	/// <summary>
	/// Clearing startGame first stops Win from firing again on the next frame, and also stops input
	/// handling.
	/// </summary>
	void SetWinParameters()
	{
		Variables.startGame = false;

		if(GeneralSettings.currentWorld == 0)
		{
			if(GeneralSettings.currentLevel == ((int)level))
			{
				// The round counter stops at 6, so after round 6 that round is replayed.
				if(GeneralSettings.gameNumberInLevel[((int)level)] < 6)
				{
					GeneralSettings.gameNumberInLevel[((int)level)] = GeneralSettings.gameNumberInLevel[((int)level)] + 1;
				}

				// The round's pointsSum is added to the stored total for the level, then both the
				// counter and the total are written under the key names chosen in Start.
				GeneralSettings.points[((int)level)] = GeneralSettings.points[((int)level)] + gameController.pointsSum;
				PlayerPrefs.SetInt(levelGameNumber, GeneralSettings.gameNumberInLevel[((int)level)]);
				PlayerPrefs.SetInt(pointsInLevel, GeneralSettings.points[((int)level)]);
			}

			else
			{
				// The timer path adds points but leaves the round counter unchanged.
				GeneralSettings.points[((int)levelTA)] = GeneralSettings.points[((int)levelTA)] + gameController.pointsSum;
				GeneralSettings.gameNumberInLevel[((int)levelTA)] = GeneralSettings.gameNumberInLevel[((int)levelTA)];
				PlayerPrefs.SetInt(pointsInLevelTA, GeneralSettings.points[((int)levelTA)]);
			}
		}

		else if(GeneralSettings.currentWorld == 1)
		{
			if(GeneralSettings.world2CurrentLevel == ((int)level))
			{
				if(GeneralSettings.world2GameNumberInLevel[((int)level)] < 6)
				{
					GeneralSettings.world2GameNumberInLevel[((int)level)] = 
						GeneralSettings.world2GameNumberInLevel[((int)level)] + 1;
				}
				
				GeneralSettings.world2Points[((int)level)] = 
					GeneralSettings.world2Points[((int)level)] + gameController.pointsSum;
				PlayerPrefs.SetInt(levelGameNumber, GeneralSettings.world2GameNumberInLevel[((int)level)]);
				PlayerPrefs.SetInt(pointsInLevel, GeneralSettings.world2Points[((int)level)]);
			}
			
			else
			{
				GeneralSettings.world2Points[((int)levelTA)] = 
					GeneralSettings.world2Points[((int)levelTA)] + gameController.pointsSum;
				GeneralSettings.world2GameNumberInLevel[((int)levelTA)] = 
					GeneralSettings.world2GameNumberInLevel[((int)levelTA)];
				PlayerPrefs.SetInt(pointsInLevelTA, GeneralSettings.world2Points[((int)levelTA)]);
			}
		}

		// Every completed round, on either path, adds the same coin bonus.
		GeneralSettings.coins = GeneralSettings.coins + GeneralSettings.coinsAddedOnEndOfLevel;
		PlayerPrefs.SetInt("coins", GeneralSettings.coins);
		
		// Progress is written to disk before the end-of-level sequence starts.
		PlayerPrefs.Save();
		
		StartCoroutine(CallFinishLevelHolder()); 
	}

	/// <summary>
	/// Stops the controller's audio only when music is on. It then waits 1.1 seconds, shows the
	/// high score menu, and polls its animator once per frame until the animation reaches
	/// normalizedTime 1. Only then is this object deactivated.
	/// </summary>
	IEnumerator CallFinishLevelHolder()
	{
		if(SoundManager.Instance.musicOnOff == 1)
		{
			if(gameController.gameObject.audio != null) gameController.gameObject.audio.Stop();
		}
		
		else
		{
			Debug.Log("musicOnOff == 0");
		}

		yield return new WaitForSeconds(1.1f); 

		gameController.menuManager.ShowMenu(gameController.menus.highScoreMenu);
		highScoreScript.FinishHolderInHighScoreMenu();
		AnimatorStateInfo animationState;
		
		do
		{
			yield return null;
			animationState = gameController.menus.highScoreMenu.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0);
			
		}
		while(animationState.normalizedTime < 1.0f);
		
		this.gameObject.SetActive(false);
	}

	/// <summary>
	/// Raycasts at the tap position. A hit on "Background" counts as a wrong answer, and hits on
	/// the named UI elements are ignored. Any other hit is matched against the hidden objects by
	/// GameObject name, not by hiddenObjectName.
	/// </summary>
	void FindHiddenObjects()
	{
		result = gameController.RaycastFunct2D(Input.mousePosition);

		if (result.name.Equals("Background"))
		{
			gameController.WrongAnswer();
		}

		else if(result.name.Equals("Buttons") || result.name.Equals("BuyCoins") || result.name.Equals("ButtonHint"))
		{
		}

		else
		{
			for(int i = 0; i < gameController.hiddenObjectsInThisGame.Length; i++)
			{			
				if(gameController.hiddenObjectsInThisGame[i].name.Equals(result.name))
				{			
					gameController.hiddenObjectsInThisGame[i].GetComponentInChildren<Animation>().Play();
					SetBingo(result.name, gameController.hiddenObjectsInThisGame[i]);

					// Disabling the collider stops the same object from being counted twice. The
					// counter incremented next is what Win compares against.
					gameController.hiddenObjectsInThisGame[i].GetComponent<Collider2D>().enabled = false;
					gameController.numberOfHiddenObjects++;		
					gameController.AddScore(pointsPerObject);

					key = gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().hiddenObjectName;
					value = gameController.hiddenObjectsInThisGame[i].GetComponent<HiddenObject>().translatedWord;

					// Passes the found word to the controller, which updates its list of words.
					gameController.ChangeObjectInList(key, value);

					gameController.FillCombo();

					// A found object's own AudioSource, if it has one, takes the place of the
					// generic correct sound.
					if(SoundManager.Instance.soundOnOff == 1)
					{
						if(result.gameObject.GetComponentInChildren(typeof(AudioSource)) == null) 
						    SoundManager.Instance.SoundCorrectPlay();
						    
						else (result.gameObject.GetComponentInChildren(typeof(AudioSource)) as AudioSource).Play();						
					}
					
					// A correct find resets the wrong-answer count and turns off the hint.
					gameController.ResetWrongAnswers();
					gameController.DisableHint();
				}
			}
		}
	}
	
	/// <summary>
	/// Moves the bingo marker to the object's "AnimationHolder/Pivot" child when there is one, or
	/// to the object itself otherwise, and restarts the marker animation from time 0. The
	/// multiplier label shows the first active combo flag, checked in order from 2x to 6x. If none
	/// is set, it shows X1.
	/// </summary>
	void SetBingo(String result, GameObject hiddenObject)
	{
		pivot = hiddenObject.transform.Find("AnimationHolder/Pivot");
		gameController.bingos.bingo.transform.position = pivot != null ? pivot.position : hiddenObject.transform.position;
		gameController.bingos.bingoAnimator.Play(gameController.bingos.bingoStateHash, -1, 0.0f);
		
		if(gameController.combos.combo2x)
		{
			gameController.bingos.bingoMultiplierText.text = "X2";
		}
		
		else if(gameController.combos.combo3x)
		{
			gameController.bingos.bingoMultiplierText.text = "X3";
		}
		
		else if(gameController.combos.combo4x)
		{
			gameController.bingos.bingoMultiplierText.text = "X4";
		}	
		
		else if(gameController.combos.combo5x)
		{
			gameController.bingos.bingoMultiplierText.text = "X5";
		}
		
		else if(gameController.combos.combo6x)
		{
			gameController.bingos.bingoMultiplierText.text = "X6";
		}
		
		else
		{
			gameController.bingos.bingoMultiplierText.text = "X1";
		}
	}
}
