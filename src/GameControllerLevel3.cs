/*
 * Unlocks one hidden object per call for the third level, using the same scheme as the second
 * level with its own name-to-index table. The first key of hiddenObjectsDictionary picks one
 * element of hiddenObjectsInThisGame, that element's Collider2D is enabled, and the key is
 * removed. Names shared with the second level map to different indices here, so each level's
 * object array must follow its own table.
 */
using UnityEngine.UI;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class GameControllerLevel3 : GameControllerBaseClass
{
    /// <summary>
    /// Each call enables at most one collider and removes at most one key. For example, three calls
    /// on a collection of three known names enable three colliders and leave the collection empty.
    /// </summary>
    public override void EnableCollider()
    {  
        // With zero entries nothing happens, which keeps First() from throwing
        // InvalidOperationException on an empty collection.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // A name is matched only if it equals a case label exactly, including case and
            // spacing. "Santa hat" or "Santa  Hat" would enable nothing, but the key is still
            // removed afterwards.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // "Milkshake" maps to element 0 here but to 25 in the second level, so each
                // level's object array has to be ordered to match its own table.
                case "Milkshake":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Binoculars":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clock":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Suitcase":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cello":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                // For example, "Camera" enables element 5 in this level, while the same name
                // selects element 31 in the second level.
                case "Camera":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clew":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Apples":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Stamper":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Present":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Loupe":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Belt":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Santa Hat":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Snowman":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Umbrella":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Melon":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bowling Pin":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Compass":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Typewriter":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Radio":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Star":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                // This label contains a straight apostrophe, so a key written with a typographic
                // apostrophe does not match it and is removed without enabling anything.
                case "Rubik's Cube":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Boots":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Balloons":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gingerbread Man":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Djembe":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ribbon":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Piece of Cake":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bottle of Wine":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Coffee Cup":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                // If element 30 exists but has no Collider2D, GetComponent returns null and
                // setting enabled throws. The removal below is then skipped, and the next call
                // retries "War Horn".
                case "War Horn":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Bell":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Moustache":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horseshoe":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Christmas Stocking":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Lollipop":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Chocolate":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clef":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Glasses":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Padlock":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Feather":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // The last index is 41, so the array needs 42 elements; a shorter array makes this
                // case throw an out-of-range exception.
                case "Gloves":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // This removes whatever the collection yields first at this moment, which is the key
            // switched on above as long as nothing between the two First() calls altered the
            // collection.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
