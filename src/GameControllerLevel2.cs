/*
 * Unlocks one hidden object per call for the second level. It reads the first key of the inherited
 * hiddenObjectsDictionary, enables the Collider2D of the matching element of the inherited
 * hiddenObjectsInThisGame, and then removes that key. Each call uses up one key, whether or not it
 * matched a case, so repeated calls walk the collection one entry at a time. The fixed
 * name-to-index table ties the element order of hiddenObjectsInThisGame to this level: element 0
 * must be the Lizard object and element 41 the Screw object. Once the collection is empty, further
 * calls change nothing.
 */
using UnityEngine.UI;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class GameControllerLevel2 : GameControllerBaseClass
{
    /// <summary>
    /// This method returns nothing; its only effects are the enabled collider and the shrinking
    /// collection. A caller that needs to know which object was unlocked has to read the first key
    /// before calling.
    /// </summary>
    public override void EnableCollider()
    {
        // This guards First(), which throws InvalidOperationException on an empty sequence. With
        // zero entries the method returns without touching any collider.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // A C# string switch uses exact, case-sensitive equality, so a key such as "lizard" or
            // "Rugby ball" matches no case. In that case no collider is enabled, yet the key is
            // still removed below.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Each case maps a name to a fixed index, so with "Lizard" first, element 0 is
                // enabled. GetComponent returns null if that object has no Collider2D, and setting
                // enabled on null then throws.
                case "Lizard":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Trophy":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Rugby Ball":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clock":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Headphones":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dart Board":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wooden Duck":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Armillary Sphere":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Donut":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Record":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Laptop":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Life Ring":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Scroll":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Toy Car":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pepper Mill":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                // For example, if the collection yields "Juice" first, element 15 is enabled, and
                // the next call reads whichever key comes first once Juice is gone.
                case "Juice":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Disco Ball":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Horseshoe":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "French Fries":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Billiard Ball":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ski Goggles":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cocktail":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flamingo":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Mushrooms":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Snow Globe":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Milkshake":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                // The indices run from 0 upward in case order with no gaps, so inserting an object
                // in the middle of the list shifts every later index and the table must be
                // renumbered to match.
                case "Rocket":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ribbon":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gingerbread Man":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Megaphone":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunglasses":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Camera":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Clew":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Yo Yo":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tennis Racket":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Candy Cane":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Anchor":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Moth":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Blender":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Piggy Bank":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Croissant":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                // The highest index here is 41, so hiddenObjectsInThisGame needs at least 42
                // elements. With fewer, this case throws before the removal, and the key stays in
                // the collection.
                case "Screw":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // Removal calls First() a second time instead of reusing the matched key, so it
            // removes that key only while nothing in between has changed the collection. Unmatched
            // keys are dropped here too, so a call never gets stuck on an unknown name.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
