/*
 * Wraps the customer-identification page keys. Converting from a string accepts only a listed key,
 * matched case-insensitively, and keeps its stored spelling.
 */
using System;
using System.Linq;

namespace RenveRio.Mobile.ViewModel.Navigation;

public sealed class CustomerIdentificationPageConstants
{
    public const string TicketQueueSelection = "branch-counter-selection";

    private static string[] Constants { get; } =
    [
        TicketQueueSelection,
    ];

    string PageName { get; }

    /// <summary>
    /// Does no list check and rejects only whitespace, empty or null names.
    /// </summary>
    public CustomerIdentificationPageConstants(string pageName)
    {
        if (string.IsNullOrWhiteSpace(pageName))
        {
            throw new ArgumentNullException(nameof(pageName));
        }

        PageName = pageName;
    }

    public static implicit operator CustomerIdentificationPageConstants(string name)
    {
        var pageName = Constants.FirstOrDefault(x => name?.Equals(x, StringComparison.InvariantCultureIgnoreCase) is true);
        // An unlisted or null name throws InvalidOperationException here instead of reaching the
        // constructor's ArgumentNullException.
        return new CustomerIdentificationPageConstants(pageName ?? throw new InvalidOperationException(nameof(pageName)));
    }

    public static implicit operator string(CustomerIdentificationPageConstants selectionPage)
        => selectionPage.PageName;

    public override string ToString()
        => PageName;
}
