// Stand-in for the The49.Maui.BottomSheet package: the heights a sheet can rest at.
using System.Collections.ObjectModel;

using Microsoft.Maui.Controls;

namespace The49.Maui.BottomSheet;

/// <summary>A height the sheet can rest at.</summary>
public abstract class Detent : BindableObject
{
    public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(
        nameof(IsEnabled), typeof(bool), typeof(Detent), true);

    public static readonly BindableProperty IsDefaultProperty = BindableProperty.Create(
        nameof(IsDefault), typeof(bool), typeof(Detent), false);

    /// <summary>A disabled detent is skipped.</summary>
    public bool IsEnabled
    {
        get => (bool)GetValue(IsEnabledProperty);
        set => SetValue(IsEnabledProperty, value);
    }

    /// <summary>The detent the sheet opens at.</summary>
    public bool IsDefault
    {
        get => (bool)GetValue(IsDefaultProperty);
        set => SetValue(IsDefaultProperty, value);
    }

    /// <summary>The sheet's height at this detent, at most <paramref name="maxSheetHeight"/>.</summary>
    public abstract double GetHeight(BottomSheet page, double maxSheetHeight);
}

/// <summary>The whole available height.</summary>
public class FullscreenDetent : Detent
{
    public override double GetHeight(BottomSheet page, double maxSheetHeight) => maxSheetHeight;
}

/// <summary>A fraction of the available height.</summary>
public class RatioDetent : Detent
{
    public static readonly BindableProperty RatioProperty = BindableProperty.Create(
        nameof(Ratio), typeof(float), typeof(RatioDetent), 0f);

    /// <summary>Between 0 and 1: 0.35 is 35% of the available height.</summary>
    public float Ratio
    {
        get => (float)GetValue(RatioProperty);
        set => SetValue(RatioProperty, value);
    }

    public override double GetHeight(BottomSheet page, double maxSheetHeight) =>
        maxSheetHeight * Math.Clamp(Ratio, 0f, 1f);
}

/// <summary>The height the sheet's content asks for.</summary>
public class ContentDetent : Detent
{
    public override double GetHeight(BottomSheet page, double maxSheetHeight)
    {
        var measured = page.Measure(page.Width > 0 ? page.Width : double.PositiveInfinity, maxSheetHeight);
        return Math.Min(measured.Height, maxSheetHeight);
    }
}

/// <summary>The detents of a sheet; collection expressions build it.</summary>
public class DetentsCollection : ObservableCollection<Detent>
{
}
