using UnityEngine;
using Lanredor.MenuScene;

/// <summary>
/// Consent choice, kept in GeneralSettings and PlayerPrefs and passed to the Android activity.
/// </summary>
public class ConsentPolicyForm : MonoBehaviour
{
    public GameObject greenButtonYes;
    public GameObject greenButtonNo;
    public MenuController gameController;

    public GameObject policyHolder;

    private void Start()
    {
        // Start always shows the Yes marker and does not read the stored status.
        greenButtonNo.SetActive(false);
        greenButtonYes.SetActive(true);
    }

    public void OpenConsentPolicyForm()
    {
        // Defaults to 2, the value personalizedAds stores, and writes it back so the key exists.
        GeneralSettings.consentStatus = PlayerPrefs.GetInt(GeneralSettings.consentStatusString, 2);
        PlayerPrefs.SetInt(GeneralSettings.consentStatusString,GeneralSettings.consentStatus);
        policyHolder.SetActive(true);
    }

    public void personalizedAds()
    {
        greenButtonNo.SetActive(false);
        greenButtonYes.SetActive(true);
        // 2 here and 1 in nonPersonalizedAds are the values later sent to saveConsentStatus.
        GeneralSettings.consentStatus = 2;
        PlayerPrefs.SetInt(GeneralSettings.consentStatusString, GeneralSettings.consentStatus);
    }

    public void nonPersonalizedAds()
    {
        greenButtonNo.SetActive(true);
        greenButtonYes.SetActive(false);
        GeneralSettings.consentStatus = 1;
        PlayerPrefs.SetInt(GeneralSettings.consentStatusString, GeneralSettings.consentStatus);
    }




    public void SetConsentStatus()
    {
        // The status is copied to a local before the delegate is built, so the runnable sends the
        // value as it is at this call.
        try
        {
            // Setting consent status as per user selection will call saveConsentStatus method
            int consentStatus = GeneralSettings.consentStatus;
            //The call to Activity must be made in a JavaRunnable to provide a separate thread of execution to isolate the calling thread from the main team.
            AndroidJavaRunnable jniIsolated = delegate ()
            {
                //Make the call to activity
                AndroidNativeFunctions.currentActivity.Call("saveConsentStatus", consentStatus);
            }; AndroidNativeFunctions.currentActivity.Call("runOnUiThread", new object[] { jniIsolated });
        }
        catch (System.Exception e)
        {
            Debug.Log("Error Contacting Android u saveConsentStatus!, e.Message: " + e.Message);
            Debug.Log("Error Contacting Android u saveConsentStatus!, e.StackTrace: " + e.StackTrace);
        }
    }

    public void EeaLocation()
    {
        Debug.Log("Uso u EeaLocation()");
        try
        {
            int k = 5;
            //The call to Activity must be made in a JavaRunnable to provide a separate thread of execution to isolate the calling thread from the main team.
            AndroidJavaRunnable jniIsolated = delegate ()
            {
                //Make the call to activity
                AndroidNativeFunctions.currentActivity.Call("isEeaLocation", k);
            }; AndroidNativeFunctions.currentActivity.Call("runOnUiThread", new object[] { jniIsolated });
        }
        catch (System.Exception e)
        {
            Debug.Log("Error Contacting Android u saveConsentStatus!, e.Message: " + e.Message);
            Debug.Log("Error Contacting Android u saveConsentStatus!, e.StackTrace: " + e.StackTrace);
        }
    }

    /// <summary>
    /// Stores 0 for EEA and 1 otherwise, then reruns menu setup through StartAwake. message is not
    /// read.
    /// </summary>
    public void SetEeaTrue(string message)
    {
        Debug.LogError("UNity seteetrue");
        GeneralSettings.europeanEconomicArea = 0;
        PlayerPrefs.SetInt(GeneralSettings.europeanEconomicAreaString, GeneralSettings.europeanEconomicArea);
        gameController.StartAwake();
    }
    public void SetEeaFalse(string message)
    {
        Debug.LogError("UNity set eea false");
        GeneralSettings.europeanEconomicArea = 1;
        PlayerPrefs.SetInt(GeneralSettings.europeanEconomicAreaString, GeneralSettings.europeanEconomicArea);
        gameController.StartAwake();
    }



    public void CloseConsentPolicyForm()
    {
        // The chosen status is sent to Android before the form is hidden.
        SetConsentStatus();
        policyHolder.SetActive(false);
    }
}
