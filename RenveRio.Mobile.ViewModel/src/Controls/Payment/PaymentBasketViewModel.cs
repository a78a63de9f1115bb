/*
 * Keeps a payment basket of titled amounts with a running total, and maps the app's payment method
 * enum to the payment enums of three services. The view model treats each title as a key: adding
 * an existing title replaces its amount in place, and items can be removed by title or by
 * identifier. Every change to the collection runs BasketItemsChanged, which reformats each item's
 * ValueText and recomputes ItemsTotalPrice and the ItemsTotal text, so those values are only
 * current after a collection change.
 */
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using RenveRio.Mobile.Business.Services.DalmeNix.Model;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Utilities;
using ReactiveUI;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using Post.Mobile.CommunityToolkit.Attributes;

using AvgkPaymentType = RenveRio.Mobile.Business.Services.AVGK.Dto.Enum.PaymentType;
using WebStampPaymentType = RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum.PaymentType;
using DalmeNixEPaymentMethod = RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum.EPaymentMethod;

#nullable disable

namespace RenveRio.Mobile.ViewModel.Controls.Payment;

public partial class BasketItem : ReactiveObject
{
    /// <summary>
    /// RemoveBasketItem(object) uses this as a second key besides the title; it compares with
    /// Equals, and an item whose identifier is null is never matched.
    /// </summary>
    public object Identifier { get; set; }

    [Reactive]
    private bool _isVisible = true;

    [Reactive] private string _title;
    /// <summary>
    /// Setting Value alone does not refresh ValueText or the basket totals; those are recomputed
    /// only when the owning collection changes.
    /// </summary>
    [Reactive] private decimal _value;
    [Reactive] private string _valueText;

    public override string ToString() => $"{Title}, {Value}, {Identifier}, {IsVisible}";
}

public partial class PaymentBasketViewModel : ReactiveObject
{
    [Reactive] private string _title;
    [Reactive] private string _subtitle;
    [Reactive] private ObservableCollection<BasketItem> _basketItems = new();
    [Reactive] private string _itemsTotal;
    [Reactive] private string _popUpGlyph;
    [Reactive] private decimal? _itemsTotalPrice;

    public PaymentBasketViewModel(string title = null, string subtitle = null)
    {
        Title = title;
        Subtitle = subtitle;

        // Every add, insert or remove on this collection recomputes the item texts and totals, so
        // callers never refresh them by hand.
        BasketItems.CollectionChanged += BasketItems_CollectionChanged;
        ItemsTotal = CurrencyStringUtility.GetCurrencyString(0d);
    }

    public decimal GetTotal()
    {
        // Sums every item, hidden ones included; items of 5.00 and 3.50 give 8.50, and an empty
        // basket gives 0.
        return BasketItems.Sum(item => item.Value);
    }

    public void AddOrUpdateBasketItem(string title, decimal value, object identifier, bool isVisible = true, int? insertIndex = default)
    {
        // Titles act as keys: only the first item with an equal title is updated, and its title
        // itself is never changed.
        BasketItem basketItem = BasketItems.FirstOrDefault(i => i.Title == title);

        if (basketItem is null)
        {
            var newBasketItem = new BasketItem { Title = title, Value = value, Identifier = identifier, IsVisible = isVisible };

            if (insertIndex.HasValue)
            {
                // Insert throws ArgumentOutOfRangeException when the index is negative or larger
                // than the current count.
                BasketItems.Insert(insertIndex.Value, newBasketItem);
            }
            else
            {
                BasketItems.Add(newBasketItem);
            }
        }
        else
        {
            int index = BasketItems.IndexOf(basketItem);
            // Removing and then reinserting at the same index raises CollectionChanged, so
            // ValueText and the totals are recomputed with the new value while the item keeps its
            // position.
            BasketItems.Remove(basketItem);
            basketItem.Value = value;
            basketItem.Identifier = identifier;
            basketItem.IsVisible = isVisible;

            BasketItems.Insert(index, basketItem);
        }
    }

    public void RemoveBasketItem(string title)
    {
        BasketItem basketItem = BasketItems.FirstOrDefault(i => i.Title == title);

        if (basketItem is not null)
        {
            BasketItems.Remove(basketItem);
        }
    }

    public void RemoveBasketItem(object identifier)
    {
        BasketItem basketItem = BasketItems.FirstOrDefault(i => i.Identifier is not null && i.Identifier.Equals(identifier));

        if (basketItem is not null)
        {
            BasketItems.Remove(basketItem);
        }
    }

    private void BasketItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        BasketItemsChanged();
    }

    /// <summary>
    /// Reformats every item's ValueText and then sets both the numeric and the text total; the else
    /// branch covers the empty basket left after the last item is removed.
    /// </summary>
    protected void BasketItemsChanged()
    {
        if (BasketItems?.Count > 0)
        {
            foreach (BasketItem basketItem in BasketItems)
            {
                basketItem.ValueText = CurrencyStringUtility.GetCurrencyString(basketItem.Value);
            }

            ItemsTotalPrice = GetTotal();
            ItemsTotal = CurrencyStringUtility.GetCurrencyString(ItemsTotalPrice);
        }
        else
        {
            ItemsTotalPrice = 0;
            ItemsTotal = CurrencyStringUtility.GetCurrencyString(ItemsTotalPrice);
        }
    }
}

public static class EPaymentMethodExtension
{
    public static DalmeNixEPaymentMethod? ToDalmeNixEPaymentMethod(this EPaymentMethod ePaymentMethod, CreditCard creditCard, Wallet wallet)
    {
        // A credit card payment takes its method from the given card and yields null when no card
        // is passed; a wallet falls back to the generic wallet method; OTHER and unlisted values
        // yield null.
        return ePaymentMethod switch
        {
            EPaymentMethod.OTHER => null,
            EPaymentMethod.TWINT => DalmeNixEPaymentMethod.TWINT,
            EPaymentMethod.CREDITCARD => creditCard?.Method,
            EPaymentMethod.WALLET => wallet?.Method ?? DalmeNixEPaymentMethod.WALLET,
            _ => null,
        };
    }

    public static EPaymentType ToDalmeNixPaymentType(this EPaymentMethod ePaymentMethod)
    {
        // TWINT shares NONE with OTHER here, so only card and wallet payments carry a specific
        // type.
        return ePaymentMethod switch
        {
            EPaymentMethod.OTHER => EPaymentType.NONE,
            EPaymentMethod.TWINT => EPaymentType.NONE,
            EPaymentMethod.CREDITCARD => EPaymentType.CARD,
            EPaymentMethod.WALLET => EPaymentType.PREPAID,
            _ => EPaymentType.NONE
        };
    }

    public static WebStampPaymentType ToWebStampPaymentType(this EPaymentMethod ePaymentMethod)
    {
        // OTHER maps to Gutschein, and any unlisted value falls back to Wallet; ToAvgkPaymentType
        // below keeps the same mapping for its own enum.
        return ePaymentMethod switch
        {
            EPaymentMethod.CREDITCARD => WebStampPaymentType.Einmaleinkauf,
            EPaymentMethod.OTHER => WebStampPaymentType.Gutschein,
            EPaymentMethod.WALLET => WebStampPaymentType.Wallet,
            EPaymentMethod.TWINT => WebStampPaymentType.Twint,
            _ => WebStampPaymentType.Wallet
        };
    }

    public static AvgkPaymentType ToAvgkPaymentType(this EPaymentMethod ePaymentMethod)
    {
        return ePaymentMethod switch
        {
            EPaymentMethod.CREDITCARD => AvgkPaymentType.Einmaleinkauf,
            EPaymentMethod.OTHER => AvgkPaymentType.Gutschein,
            EPaymentMethod.WALLET => AvgkPaymentType.Wallet,
            EPaymentMethod.TWINT => AvgkPaymentType.Twint,
            _ => AvgkPaymentType.Wallet
        };
    }
}
