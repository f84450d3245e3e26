// Stand-in for SOOMLA's store (Soomla.Store): the economy that IStoreAssets defines, with real
// balances and equipping kept in memory, and a billing stand-in for the market that answers unpaid.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Soomla.Store
{
    public interface IStoreAssets
    {
        int GetVersion();
        VirtualCurrency[] GetCurrencies();
        VirtualGood[] GetGoods();
        VirtualCurrencyPack[] GetCurrencyPacks();
        VirtualCategory[] GetCategories();
    }

    public abstract class VirtualItem
    {
        public string Name, Description, ItemId;

        protected VirtualItem(string name, string description, string itemId)
        {
            Name = name;
            Description = description;
            ItemId = itemId;
        }
    }

    public class VirtualCurrency : VirtualItem
    {
        public VirtualCurrency(string name, string description, string itemId) : base(name, description, itemId) { }
    }

    public abstract class PurchasableVirtualItem : VirtualItem
    {
        public PurchaseType PurchaseType;

        protected PurchasableVirtualItem(string name, string description, string itemId, PurchaseType purchaseType) : base(name, description, itemId)
        {
            PurchaseType = purchaseType;
        }
    }

    public class VirtualCurrencyPack : PurchasableVirtualItem
    {
        public int CurrencyAmount;
        public string CurrencyItemId;

        public VirtualCurrencyPack(string name, string description, string itemId, int currencyAmount, string currencyItemId, PurchaseType purchaseType) : base(name, description, itemId, purchaseType)
        {
            CurrencyAmount = currencyAmount;
            CurrencyItemId = currencyItemId;
        }
    }

    public abstract class VirtualGood : PurchasableVirtualItem
    {
        protected VirtualGood(string name, string description, string itemId, PurchaseType purchaseType) : base(name, description, itemId, purchaseType) { }
    }

    // Owned once: its balance is 0 or 1.
    public class LifetimeVG : VirtualGood
    {
        public LifetimeVG(string name, string description, string itemId, PurchaseType purchaseType) : base(name, description, itemId, purchaseType) { }
    }

    public class EquippableVG : LifetimeVG
    {
        public enum EquippingModel { LOCAL, CATEGORY, GLOBAL }

        public EquippingModel Equipping;

        public EquippableVG(EquippingModel equippingModel, string name, string description, string itemId, PurchaseType purchaseType) : base(name, description, itemId, purchaseType)
        {
            Equipping = equippingModel;
        }
    }

    public abstract class PurchaseType { }

    public class PurchaseWithMarket : PurchaseType
    {
        public string ProductId;
        public double Price;

        public PurchaseWithMarket(string productId, double price)
        {
            ProductId = productId;
            Price = price;
        }
    }

    public class PurchaseWithVirtualItem : PurchaseType
    {
        public string TargetItemId;
        public int Amount;

        public PurchaseWithVirtualItem(string targetItemId, int amount)
        {
            TargetItemId = targetItemId;
            Amount = amount;
        }
    }

    public class VirtualCategory
    {
        public string Name;
        public List<string> GoodItemIds;

        public VirtualCategory(string name, List<string> goodItemIds)
        {
            Name = name;
            GoodItemIds = goodItemIds;
        }
    }

    public static class StoreEvents
    {
        public static event Action<VirtualCurrency, int, int> OnCurrencyBalanceChanged;
        public static event Action<EquippableVG> OnGoodEquipped;

        internal static void MudouSaldo(VirtualCurrency moeda, int saldo, int quantia) => OnCurrencyBalanceChanged?.Invoke(moeda, saldo, quantia);

        internal static void Equipou(EquippableVG bem) => OnGoodEquipped?.Invoke(bem);

        internal static void Limpar()
        {
            OnCurrencyBalanceChanged = null;
            OnGoodEquipped = null;
        }
    }

    public static class SoomlaStore
    {
        internal static Dictionary<string, VirtualItem> itens = new Dictionary<string, VirtualItem>();
        internal static VirtualCategory[] categorias = new VirtualCategory[0];

        public static void Initialize(IStoreAssets storeAssets)
        {
            itens = storeAssets.GetCurrencies().Cast<VirtualItem>().Concat(storeAssets.GetGoods()).Concat(storeAssets.GetCurrencyPacks()).ToDictionary(i => i.ItemId);
            categorias = storeAssets.GetCategories();
        }

        // Forgets the economy, the balances, the listeners and the market's answer.
        public static void Limpar()
        {
            itens.Clear();
            categorias = new VirtualCategory[0];
            StoreInventory.saldos.Clear();
            StoreInventory.equipados.Clear();
            StoreEvents.Limpar();
            Mercado.pago = false;
        }
    }

    // The billing stand-in: a purchase with the market is not paid, unless a test's own call says so.
    public static class Mercado
    {
        internal static bool pago;

        public static void ResponderPago(bool pagar) => pago = pagar;

        internal static bool Comprar(PurchaseWithMarket compra)
        {
            if (!pago)
                Cena.Mostrar("market: " + compra.ProductId + " not paid, nothing credited");
            return pago;
        }
    }

    public static class StoreInventory
    {
        internal static Dictionary<string, int> saldos = new Dictionary<string, int>();
        internal static HashSet<string> equipados = new HashSet<string>();

        /// <summary>
        /// A good that was never given reads 0 from this dictionary.
        /// </summary>
        public static int GetItemBalance(string itemId) => saldos.TryGetValue(itemId, out int saldo) ? saldo : 0;

        static void Mudar(string itemId, int quantia)
        {
            VirtualItem item = SoomlaStore.itens[itemId];
            int saldo = item is LifetimeVG ? Math.Min(1, GetItemBalance(itemId) + quantia) : GetItemBalance(itemId) + quantia;
            saldos[itemId] = saldo;
            // Only currency changes raise an event in this stub, whereas SOOMLA also raises
            // OnGoodBalanceChanged for goods and purchase events such as OnItemPurchased.
            if (item is VirtualCurrency moeda)
                StoreEvents.MudouSaldo(moeda, saldo, quantia);
        }

        // A currency pack gives its amount of currency.
        public static void GiveItem(string itemId, int amount)
        {
            if (SoomlaStore.itens[itemId] is VirtualCurrencyPack pack)
                Mudar(pack.CurrencyItemId, pack.CurrencyAmount * amount);
            else
                Mudar(itemId, amount);
        }

        public static bool CanAfford(string itemId) => !(((PurchasableVirtualItem)SoomlaStore.itens[itemId]).PurchaseType is PurchaseWithVirtualItem preco) || GetItemBalance(preco.TargetItemId) >= preco.Amount;

        /// <summary>
        /// When a virtual-item price cannot be paid, nothing happens in this stub, whereas SOOMLA
        /// throws InsufficientFundsException.
        /// </summary>
        public static void BuyItem(string itemId)
        {
            PurchaseType compra = ((PurchasableVirtualItem)SoomlaStore.itens[itemId]).PurchaseType;
            if (compra is PurchaseWithMarket mercado)
            {
                if (Mercado.Comprar(mercado))
                    GiveItem(itemId, 1);
            }
            else if (CanAfford(itemId))
            {
                PurchaseWithVirtualItem preco = (PurchaseWithVirtualItem)compra;
                Mudar(preco.TargetItemId, -preco.Amount);
                GiveItem(itemId, 1);
            }
        }

        // Only an owned good is equipped; with EquippingModel.CATEGORY the others of its category are unequipped.
        public static void EquipVirtualGood(string goodItemId)
        {
            EquippableVG bem = (EquippableVG)SoomlaStore.itens[goodItemId];
            // An unowned good returns silently in this stub, whereas SOOMLA throws
            // NotEnoughGoodsException.
            if (GetItemBalance(goodItemId) < 1)
                return;
            if (bem.Equipping == EquippableVG.EquippingModel.CATEGORY)
                foreach (VirtualCategory categoria in SoomlaStore.categorias.Where(c => c.GoodItemIds.Contains(goodItemId)))
                    equipados.ExceptWith(categoria.GoodItemIds);
            equipados.Add(goodItemId);
            StoreEvents.Equipou(bem);
        }

        public static bool IsVirtualGoodEquipped(string goodItemId) => equipados.Contains(goodItemId);

        // The balances are kept here, so there is nothing to read again.
        public static void RefreshLocalInventory() { }
    }
}
