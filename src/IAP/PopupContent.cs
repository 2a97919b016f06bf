/*
 * Holds the title, message and button labels for a popup, with shared static presets for purchase,
 * restore and store-readiness outcomes. Messages can hold a {0} placeholder that GetPopupMessage
 * fills in.
 */
using UnityEngine;
using System;

using ParkingGame;

namespace IAP
{
	[Serializable]
	public class PopupContent
	{
		public static PopupContent contentPurchuaseQuery        = new PopupContent("Content Purchase", "Not yet unlocked. Would you like to unlock it now?", new string[] { "No", "Yes" });
		public static PopupContent contentPurchuaseFail         = new PopupContent("Purchase Failed", "Purchase failed. Please try again.", new string[] { "OK" });
		public static PopupContent contentPurchuaseSuccess      = new PopupContent("Purchase Successful", "Purchase was successful. Thank you!", new string[] { "OK" });
		/// <summary>
		/// The {0} placeholder is filled by GetPopupMessage, e.g. GetPopupMessage("Pack") yields
		/// "You have already purchased Pack. Thank you!".
		/// </summary>
		public static PopupContent contentPurchuaseAlreadyDone  = new PopupContent("Purchase Already Done", "You have already purchased {0}. Thank you!", new string[] { "OK" });
		public static PopupContent restoreFail                  = new PopupContent("Restore Failed", "Restore failed. Please try again.", new string[] { "OK" });
		public static PopupContent restoreSuccess               = new PopupContent("Restore Successful", "Restore was successful.", new string[] { "OK" });
		public static PopupContent storeNotReady                = new PopupContent("Store not ready", "In app store is not yet ready. Please try again in a minute or check internet connection.", new string[] { "OK" });

		public string title;
		public string message;
		public string[] buttons;

		public PopupContent(string title, string message, string[] buttons)
		{
			this.title = title;
			this.message = message;
			this.buttons = buttons;
		}

		/// <summary>
		/// This parameterless constructor leaves buttons null, so callers must check before reading
		/// the labels.
		/// </summary>
		public PopupContent() : this(string.Empty, string.Empty, null) {}

		public string GetPopupMessage(string param)
		{
			// Messages with no placeholder come back unchanged, but a message containing literal
			// braces would make String.Format throw a FormatException.
			return String.Format(message, param);
		}
	}
}
