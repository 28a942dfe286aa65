// Stand-in for the Unity IAP billing service: it holds the configured products (no price, no receipt)
// and answers every purchase unpaid, unless a test's own call sets approvePurchases.
using System.Collections.Generic;

// A namespace reaches other assemblies only through a type, so it holds this unused one.
namespace UnityEngine.Purchasing.Security { class Namespace { } }

namespace UnityEngine.Purchasing
{
	public enum ProductType { Consumable, NonConsumable }
	public enum InitializationFailureReason { PurchasingUnavailable }
	public enum PurchaseFailureReason { PaymentDeclined }
	public enum PurchaseProcessingResult { Complete }

	public interface IStoreListener
	{
		void OnInitialized (IStoreController controller, IExtensionProvider extensions);
		void OnInitializeFailed (InitializationFailureReason error);
		void OnPurchaseFailed (Product product, PurchaseFailureReason failureReason);
		PurchaseProcessingResult ProcessPurchase (PurchaseEventArgs args);
	}

	public interface IStoreController
	{
		ProductCollection products { get; }
		void InitiatePurchase (Product product);
	}

	public interface IExtensionProvider { }

	public class ProductDefinition { public string id; public ProductType type; }
	/// <summary>The store reports no price here.</summary>
	public class ProductMetadata { public string isoCurrencyCode; public decimal? localizedPrice; }

	public class Product
	{
		public ProductDefinition definition;
		public ProductMetadata metadata = new ProductMetadata ();
		public bool availableToPurchase = true;
		public string receipt;
		public bool hasReceipt { get { return receipt != null; } }
	}

	public class ProductCollection
	{
		internal readonly List<Product> list = new List<Product> ();
		public Product WithID (string id) { return list.Find (p => p.definition.id == id); }
	}

	public class PurchaseEventArgs
	{
		internal PurchaseEventArgs (Product product) { purchasedProduct = product; }
		public Product purchasedProduct { get; }
	}

	public class StandardPurchasingModule
	{
		public static StandardPurchasingModule Instance () { return new StandardPurchasingModule (); }
	}

	public class ConfigurationBuilder
	{
		internal readonly List<ProductDefinition> products = new List<ProductDefinition> ();
		public static ConfigurationBuilder Instance (StandardPurchasingModule module) { return new ConfigurationBuilder (); }
		public ConfigurationBuilder AddProduct (string id, ProductType type) { products.Add (new ProductDefinition { id = id, type = type }); return this; }
	}

	public static class UnityPurchasing
	{
		/// <summary>False: every purchase fails unpaid. Only a test sets it.</summary>
		public static bool approvePurchases;

		public static void Initialize (IStoreListener listener, ConfigurationBuilder builder)
		{
			var store = new Store { listener = listener };
			foreach (var d in builder.products) store.products.list.Add (new Product { definition = d });
			// Unlike Unity IAP, which reports initialization later once the store answers and can
			// call OnInitializeFailed, this stub calls OnInitialized at once, inside Initialize,
			// and never reports a failure.
			listener.OnInitialized (store, store);
		}

		class Store : IStoreController, IExtensionProvider
		{
			public IStoreListener listener;
			public ProductCollection products { get; } = new ProductCollection ();

			public void InitiatePurchase (Product product)
			{
				if (!approvePurchases) {
					Debug.Log ("Billing stand-in: " + product.definition.id + " not paid");
					listener.OnPurchaseFailed (product, PurchaseFailureReason.PaymentDeclined);
					return;
				}
				product.receipt = "approved by a test: " + product.definition.id;
				// The PurchaseProcessingResult returned here is ignored, whereas Unity IAP keeps a
				// purchase pending until Complete is returned.
				listener.ProcessPurchase (new PurchaseEventArgs (product));
			}
		}
	}
}
