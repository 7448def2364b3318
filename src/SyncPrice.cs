/*
 * Shows a localized label with a product's price from Products.priceConverter on this GameObject's
 * Text, rewriting it only when the price string changes. With simple set, only the price is shown.
 */
using UnityEngine;
using UnityEngine.UI;

public class SyncPrice : MonoBehaviour {
	public string baseText;
	public string product;
	private string baseTextLocalized;

	private string price;

	private Text textPrice;

	public bool simple; // no (price) suffix


	// Use this for initialization
	void Awake ()
	{
		textPrice = GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {
		if (Products.priceConverter.ContainsKey(product))
		{
			string newPrice = Products.priceConverter [product];
			if (price != newPrice)
			{
				// Literal backslash-n sequences in translations become real line breaks.
				baseTextLocalized = Localization.translate(baseText).Replace("\\n", "\n");
				price = newPrice;
				textPrice.text = simple ? price : baseTextLocalized + " (" + price + ")";
			}
		}
	}
}
