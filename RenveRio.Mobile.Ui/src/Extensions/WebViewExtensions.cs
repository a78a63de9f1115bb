using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;

namespace RenveRio.Mobile.Ui.Extensions;

public static class WebViewExtensions
{
    /// <summary>
    /// Accepts any ICollection of KeyValuePair&lt;string,string&gt; or DictionaryEntry items; null
    /// is ignored.
    /// </summary>
    public static readonly BindableProperty AdditionalHttpHeadersProperty =
        BindableProperty.CreateAttached(
            "AdditionalHttpHeaders",
            typeof(ICollection),
            typeof(WebView),
            null,
            propertyChanged: OnAdditionalHttpHeadersChanged);

    private static readonly ConditionalWeakTable<WebView, IDictionary<string, string>> HeadersByView = new();

    private static bool sourceMappingAdded;

    private static void LoadRequest(IWebViewHandler handler, String url, IDictionary<string, string> headers)
    {
#if __ANDROID__
        handler.PlatformView.LoadUrl(url, headers);
#endif
    }

    private static void OnAdditionalHttpHeadersChanged(
        BindableObject bindable,
        object oldValue,
        object newValue)
    {
        if (bindable is WebView webview)
        {
            OnAdditionalHttpHeadersChanged(webview, newValue as ICollection);
        }
    }

    public static void SetAdditionalHttpHeaders(BindableObject view, ICollection value)
    {
        view.SetValue(AdditionalHttpHeadersProperty, value);
    }

    public static ICollection GetAdditionalHttpHeaders(BindableObject view)
    {
        return (ICollection)view.GetValue(AdditionalHttpHeadersProperty);
    }

    /// <summary>
    /// Each assignment stores the headers for this WebView; a single Source mapping is appended
    /// once to the shared WebViewHandler mapper and applies each view's own headers.
    /// </summary>
    static void OnAdditionalHttpHeadersChanged(WebView webView, ICollection newValue)
    {
        if (newValue == null)
        {
            return;
        }

        // Duplicate header names make ToDictionary throw, and any other item type throws
        // NotImplementedException at assignment time.
        var headers = newValue
            .OfType<object>()
            .Select(value =>
            {
                if (value is KeyValuePair<string, string> keyValuePair)
                {
                    return keyValuePair;
                }

                if (value is DictionaryEntry dictionaryEntry)
                {
                    // A non-string DictionaryEntry value becomes an empty header value; a
                    // non-string key throws an InvalidCastException.
                    return new KeyValuePair<string, string>((string)dictionaryEntry.Key, dictionaryEntry.Value as string ?? string.Empty);
                }

                throw new NotImplementedException("This Header collection value is not supported.");
            })
            .ToDictionary(pair => pair.Key, pair => pair.Value);

        HeadersByView.AddOrUpdate(webView, headers);

        if (sourceMappingAdded)
        {
            return;
        }

        sourceMappingAdded = true;

        WebViewHandler.Mapper
            .AppendToMapping(nameof(IWebView.Source), (handler, view) =>
            {
                // Only URL sources are reloaded with headers; HTML string sources are left to the
                // default mapping.
                if (view.Source is not UrlWebViewSource urlSource)
                    return;

                if (view is not WebView mappedView || !HeadersByView.TryGetValue(mappedView, out var viewHeaders))
                    return;

                string url = urlSource.Url;

                LoadRequest(handler, url, viewHeaders);
            });
    }
}
