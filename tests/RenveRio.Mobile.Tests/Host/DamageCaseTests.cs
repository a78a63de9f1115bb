/*
 * Files damage reports through the hosted app, always signing in from the Receive tab's entry
 * first. Every step taps or types by visible words, which Number turns into the screen's view
 * numbers; the second argument to Do is a settle time in milliseconds for slower page changes. One
 * test enters a consignment number the backend does not know and waits for its message. The other
 * places a PNG in the device's Pictures folder before the steps that press "Choose a photo",
 * submits a letter report with contacts and an IBAN, finds it under open reports and amends it
 * with a photo alone.
 */
namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// Reporting a damage case as a signed-in user, from the Receive tab.
/// </summary>
[Collection("Host")]
public class DamageCaseTests
{
    [Fact]
    public void AnUnknownNumberShowsTheServersMessage()
    {
        using var app = HostedApp.Start();
        SignInToTheEntry(app);
        // Number gives 0 when no line holds the words, so a missing label becomes "tap 0" rather
        // than an exception.
        app.Do($"tap {app.Number("Report damage")}", 3000);
        app.Do($"tap {app.Number("Other consignment")}");
        // The enabled button renders as "[button] Next", so waiting for that text waits until the
        // number is accepted, here for at most 20 seconds instead of 60.
        app.Do($"type {app.Number("Consignment number")} 990099999999999999", 5000);
        Assert.True(app.WaitFor(text => text.Contains("[button] Next"), 20), app.Report());
        app.Do($"tap {app.Number("Next")}", 3000);
        app.Do($"tap {app.Number("Content damaged")}");
        app.Do($"tap {app.Number("Parcel")}");
        app.Do($"tap {app.Number("Next")}");

        Assert.True(app.WaitFor(text => text.Contains("We know nothing of this consignment number")), app.Report());
    }

    [Fact]
    public void ADamagedLetterIsReportedListedAndAmended()
    {
        using var app = HostedApp.Start();
        // A blank 64 by 48 bitmap, encoded at quality 100, is enough for the picker;
        // CreateDirectory also returns the folder if it already exists.
        using var photo = new SkiaSharp.SKBitmap(64, 48);
        File.WriteAllBytes(Path.Combine(Directory.CreateDirectory(Path.Combine(app.DeviceFolder, "Pictures")).FullName, "damage.png"),
            photo.Encode(SkiaSharp.SKEncodedImageFormat.Png, 100).ToArray());
        SignInToTheEntry(app);
        app.Do($"tap {app.Number("Report damage")}", 3000);
        app.Do($"tap {app.Number("980012345600000031")}");
        app.Do($"tap {app.Number("Next")}", 3000);
        app.Do($"tap {app.Number("Content damaged")}");
        app.Do($"tap {app.Number("Letter")}");
        app.Do($"tap {app.Number("Next")}", 4000);
        // The overview's cards, in order: goods 2, photos 3, receipts 4, evaluation 5, compensation 6.
        app.Do("tap 3", 3000);
        // The second "tap 3" hits whatever view holds number 3 on the page the first tap opened.
        app.Do("tap 3");
        app.Do($"tap {app.Number("Choose a photo")}", 4000);
        app.Do($"tap {app.Number("Next")}", 3000);
        app.Do($"type {app.Number("Value")} 50");
        app.Do($"type {app.Number("Describe the damage")} Broken vase");
        // Without its closing bracket the text matches the first switch whatever state follows in
        // its tag.
        app.Do($"tap {app.Number("[switch")}");
        app.Do($"tap {app.Number("Next")}", 3000);
        app.Do($"tap {app.Number("Next")}", 3000);
        app.Do($"tap {app.Number("Partial replacement")}");
        app.Do($"tap {app.Number("Next")}", 3000);
        Contact(app, "Ms", "anna@example.ch", "Anna", "Muster", "Bahnhofstrasse 1", "3000", "Bern");
        // A null e-mail skips both the e-mail and the phone fields for this contact.
        Contact(app, "Mr", null, "Peter", "Sender", "Marktgasse 5", "8000", "Zuerich");
        app.Do("tap 6", 3000);
        app.Do($"type {app.Number("IBAN")} CH93-0076-2011-6238-5295-7");
        app.Do($"tap {app.Number("Next")}", 3000);
        app.Do($"tap {app.Number("I confirm")}");
        app.Do($"tap {app.Number("Please accept")}");
        app.Do($"tap {app.Number("Send report")}", 3000);
        Assert.True(app.WaitFor(text => text.Contains("Back to start")), app.Report());

        app.Do($"tap {app.Number("Back to start")}", 3000);
        app.Do($"tap {app.Number("Receive")}");
        app.Do($"tap {app.Number("Report damage")}", 3000);
        Assert.True(app.WaitFor(text => text.Contains("Open reports") && text.Contains("980012345600000031")), app.Report());
        // The amendment brings a photo alone: the message is optional.
        app.Do($"tap {app.Number("Add documents")}", 3000);
        app.Do($"tap {app.Number("[item] Document")}");
        app.Do($"tap {app.Number("Choose a photo")}", 4000);
        app.Do($"tap {app.Number("Save and close")}", 3000);
        Assert.True(app.WaitFor(text => text.Contains("Back to start")), app.Report());
    }

    private static void SignInToTheEntry(HostedApp app)
    {
        Assert.True(app.ReachDashboard(), app.Report());
        app.Do($"tap {app.Number("Receive")}");
        app.Do($"tap {app.Number("Report damage")}", 3000);
        app.Do($"tap {app.Number("Log in and continue")}");
        app.Do($"tap {app.Number("Log in")}");
        // The signed-in entry shows "Report damage" as a button; the tests then tap it again to
        // start the report.
        Assert.True(app.WaitFor(text => text.Contains("[button] Report damage")), app.Report());
    }

    private static void Contact(HostedApp app, string salutation, string? email, params string[] fields)
    {
        app.Do($"type {app.Number("Salutation")} {salutation}");
        if (email != null)
        {
            app.Do($"type {app.Number("E-mail")} {email}");
            app.Do($"type {app.Number("Phone")} +41791234567");
        }
        // Zip pairs the five labels with the given values in order and stops at the shorter list,
        // so missing values leave later fields untouched.
        foreach (var (label, value) in new[] { "First name", "Last name", "Street and number", "Postcode", "Town" }.Zip(fields))
        {
            app.Do($"type {app.Number(label)} {value}");
        }
        // Taps the first button listed on the screen to close the contact form.
        app.Do($"tap {app.Number("[button]")}", 4000);
    }
}
