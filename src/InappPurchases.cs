/*
 * Sells in-app products through OpenIAB on the Google Play store and records each purchase in
 * PlayerPrefs. Start initializes OpenIAB once per process and then queries the inventory, whose
 * result the query event stores for Consume. Purchase starts a store purchase and remembers the
 * requested sku in Pid. The success event grants the reward matching Pid, then calls Consume with
 * it. Handlers are attached in OnEnable and detached in OnDisable, and both success and failure
 * write a status word into the con text.
 */
using UnityEngine;
using System.Collections.Generic;
using OnePF;
using UnityEngine.UI;

public class InappPurchases : MonoBehaviour
{
	private const string SKU = "sku";

    public UnityEngine.UI.Text con;
    string Pid;
	// Google Play Public Key
	public string PublicKey;

	/// <summary>
	/// Static, so OpenIAB.init runs only in the first instance's Start; later instances skip
	/// straight to the inventory query.
	/// </summary>
	private static bool initializeOnce = true;

	private Inventory _inventory;

	void OnEnable ()
	{
		OpenIABEventManager.purchaseSucceededEvent += purchaseSucceededEvent;
		OpenIABEventManager.purchaseFailedEvent += purchaseFailedEvent;
		OpenIABEventManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
	}

	void OnDisable ()
	{
		OpenIABEventManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		OpenIABEventManager.purchaseFailedEvent -= purchaseFailedEvent;
		OpenIABEventManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
	}

	void Start ()
	{
		if (initializeOnce)
		{
			initializeOnce = false;

			// Map new names to the Store names
			OpenIAB.mapSku (SKU, OpenIAB_Android.STORE_GOOGLE, SKU);

			// Initialize OpenIAB parameters
			Options options = new Options ();
			options.verifyMode = OptionsVerifyMode.VERIFY_EVERYTHING;
			options.prefferedStoreNames = new [] {OpenIAB_Android.STORE_GOOGLE};
			options.availableStoreNames = new [] {OpenIAB_Android.STORE_GOOGLE};

			// Put your public key for a Store.
			// For Google Play should be Base64 encoded string
			options.storeKeys = new Dictionary<string, string> {
				{OpenIAB_Android.STORE_GOOGLE, PublicKey}
			};
			options.storeSearchStrategy = SearchStrategy.INSTALLER_THEN_BEST_FIT;

			// Initialize OpenIAB
			OpenIAB.init(options);
		}
		// Runs on every Start, outside the once-only block, so each instance refreshes _inventory.
		OpenIAB.queryInventory ();
	}

	private void queryInventorySucceededEvent (Inventory inventory)
	{
		_inventory = inventory;
	}
   
	public void Purchase (string sku)
	{
		OpenIAB.purchaseProduct (sku, string.Empty);
        Pid = sku;
    }

	public void Consume (string sku)
	{
		// Consume does nothing until a queried inventory is stored and it contains a purchase for
		// this sku.
		if (_inventory != null && _inventory.HasPurchase(sku))
			OpenIAB.consumeProduct (_inventory.GetPurchase (sku));
	}

	// Irrespective of whether you have consumed your item or not , this event will fire to show you that you have bought the product
	private void purchaseSucceededEvent (Purchase purchase)
	{
		con.text = "purchased";
		Debug.Log ("purchaseSucceededEvent: " + purchase);
        
        // The reward is chosen by the last sku passed to Purchase, not by fields of the purchase
        // argument. An unmatched sku grants nothing but is still passed to Consume.
        if (Pid =="removeads")
        {
            print("working good");
            PlayerPrefs.SetInt("asad", 1);
            PlayerPrefs.Save();
            
        }
        else if(Pid =="unlockallbikes")
        {
            print("working good");
            PlayerPrefs.SetInt("unlockallbikes", 1);
            PlayerPrefs.Save();
        }
        else if (Pid == "removeadsandunlockbikes")
        {
            print("working good");
            PlayerPrefs.SetInt("asad", 1);
            PlayerPrefs.SetInt("unlockallbikes", 1);
            PlayerPrefs.Save();
        }
        else if (Pid == "getboost")
        {
            PlayerPrefs.SetInt("boost", 1);
            PlayerPrefs.Save();
        }
        else if (Pid == "bikeperformance")
        {
            PlayerPrefs.SetInt("performance", 1);
            PlayerPrefs.Save();
        }

        else if (Pid == "cash10000")
        {
            // Adds to the stored total. With no "cash" key GetInt returns 0, so the first pack
            // gives 10000, and a total of 500 becomes 10500.
            PlayerPrefs.SetInt("cash", PlayerPrefs.GetInt("cash") + 10000); 
            PlayerPrefs.Save();
        }
        else if (Pid == "cash20000")
        {
            PlayerPrefs.SetInt("cash", PlayerPrefs.GetInt("cash") + 20000); 
            PlayerPrefs.Save();
        }
        else if (Pid == "cash50000")
        {
            PlayerPrefs.SetInt("cash", PlayerPrefs.GetInt("cash") + 50000); 
            PlayerPrefs.Save();
        }
        else if (Pid == "cash60000andremoveads")
        {
            PlayerPrefs.SetInt("asad", 1);
            PlayerPrefs.SetInt("cash", PlayerPrefs.GetInt("cash") + 60000);
            

            PlayerPrefs.Save();
        }


        // Called only after the reward has been saved.
        Consume (Pid);
	}

	/// <summary>
	/// Only logs the message and updates the status text; Pid and PlayerPrefs are unchanged.
	/// </summary>
	private void purchaseFailedEvent (int errorCode, string errorMessage)
	{
		Debug.Log ("purchaseFailedEvent: " + errorMessage);
		con.text = "purchasefailed";
		}
}
