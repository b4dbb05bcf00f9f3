/*
 * A lazily created single instance that tells an AssetsController whether the network is
 * reachable. SetObserver must be called first, because the check runs as a coroutine on the
 * observer and reports back to it.
 */
using System.Collections;
using UnityEngine;

namespace Lanredor.Network
{
    public class NetworkInformations
    {
        private static NetworkInformations instance;
        private AssetsController observer;

        public static NetworkInformations Instance
        {
            get
            {
                if (instance == null)
                    instance = new NetworkInformations();
                return instance;
            }
        }

        public void SetObserver(AssetsController observer)
        {
            this.observer = observer;
        }

        public void StartCheckInternetReachabilityCoroutine()
        {
            // Throws NullReferenceException if no observer has been set.
            observer.StartCoroutine(CheckInternetReachability());
        }

        /// A frame later, tells the observer whether the network is reachable.
        private IEnumerator CheckInternetReachability()
        {
            yield return null;
            observer.SetNetworkCheckDone(Application.internetReachability != NetworkReachability.NotReachable);
        }
    }
}
