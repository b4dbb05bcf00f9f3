/*
 * Fills this level's SpriteRenderers from an asset bundle when the scene starts. World 0 loads a
 * bundle packaged in the app's assets, and other worlds use the scene bundle AssetsController
 * already loaded.
 */
using System.Collections.Generic;
using UnityEngine;

public class BundleImporter : MonoBehaviour
{
    private Sprite[] bundleSprites;
    public GameObject[] hiddenObjectsInThisGame;

    [System.Serializable]
    public class SpritesReference
    {
        public SpriteRenderer spriteRef;
        public int bundleSpriteId;
    }

    public List<SpritesReference> spriteReferences = new List<SpritesReference>();

    void Start()
    {
        if (AssetsController.Instance.bundleForLocalScenes != null)
        {
            AssetsController.Instance.bundleForLocalScenes.Unload(true);
        }
        if (GeneralSettings.currentWorld == 0)
        {
            // Two levels share one bundle, for example currentLevel 3 gives (4 / 2) + 1 = 3,
            // loading "Level 3.unity3d".
            AssetsController.Instance.bundleForLocalScenes = AssetBundle.LoadFromFile("jar:file://" + Application.dataPath + "!/assets/" + "Level " + (((GeneralSettings.currentLevel + 1) / 2) + 1) + ".unity3d");
            bundleSprites = AssetsController.Instance.bundleForLocalScenes.LoadAllAssets<Sprite>();
        }
        else
        {
            bundleSprites = AssetsController.Instance.sceneBundleLoadRequest.assetBundle.LoadAllAssets<Sprite>();
        }

        foreach (SpritesReference spriteAndBundleSpId in spriteReferences)
        {
            // bundleSpriteId indexes the LoadAllAssets result, so it depends on the order of
            // sprites in the bundle.
            spriteAndBundleSpId.spriteRef.sprite = bundleSprites[spriteAndBundleSpId.bundleSpriteId];
        }
    }
}
