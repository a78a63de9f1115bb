/*
 * Takes view intents for the custom scheme and for the listed https hosts and path prefixes, then
 * relays the link to MainActivity and closes itself. OnCreate runs HandleDeepLink and then Finish,
 * so this activity shows only its splash theme. NoHistory keeps it off the back stack. Only the
 * URI is copied onto a new explicit intent; the action and extras of the incoming intent are not
 * forwarded.
 */
using Android.App;
using Android.Content;
using Android.OS;
using RenveRio.Mobile.Ui.Platforms.Android;

namespace RenveRio.Mobile.Ui.DeepLink;

// Exported must stay true so browsers and other apps can launch this activity. AutoVerify asks
// Android to verify the https hosts as app links.
[Activity(Theme = "@style/Maui.SplashTheme", NoHistory = true, Exported = true)]
[IntentFilter(new[] { Intent.ActionView },
    Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
    DataScheme = "sellevex")]
[IntentFilter(new[] { Intent.ActionView },
    Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
    AutoVerify = true, DataScheme = "https", DataHost = "portal.courier.example",
    DataPathPrefixes = new[]
    {
        "/ekp-web/external/view/", "/ekp-web/secure/external/view/",
        "/lad/public/ui/mp24/pick-up", "/pickup/"
    })]
[IntentFilter(new[] { Intent.ActionView },
    Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
    AutoVerify = true, DataScheme = "https", DataHost = "web.courier.example",
    DataPathPrefixes = new[]
    {
        "/track", "/sellevex-tracking",
        "/de/standorte/filialen/e-ticket", "/fr/sites/filiales/e-ticket", "/it/ubicazioni/filiali/e-ticket",
        "/de/pages/renverio-fuer-smartphones/digitalstamp",
        "/fr/pages/renverio-pour-smartphone/digitalstamp",
        "/it/pages/renverio-per-smartphone/digitalstamp",
        "/en/pages/renverio-for-smartphones/digitalstamp",
        "/de/briefe-versenden/frankieren-briefe/frankieren/online-briefmarke-digitalstamp",
        "/fr/expedier-des-lettres/affranchissement/affranchissement/timbre-poste-en-ligne-digitalstamp",
        "/it/spedire-lettere/affrancatura/affrancare/francobollo-online-digitalstamp",
        "/en/sending-letters/franking-mail/franking/online-stamp-digitalstamp",
        "/de/pakete-versenden/frankieren/paket-online-frankieren-digitalstamp",
        "/fr/expedier-des-colis/affranchissement/affranchir-un-colis-en-ligne-digitalstamp",
        "/it/spedire-pacchi/affrancare/affrancare-paccho-online-digitalstamp",
        "/en/sending-parcels/franking/frank-parcel-online-digitalstamp"
    })]
public class DeepLinkIntermediateActivity : Activity
{

  protected override void OnCreate(Bundle savedInstanceState)
  {
    base.OnCreate(savedInstanceState);
    HandleDeepLink(Intent);
    // Finishing right after forwarding means this activity never stays in front of MainActivity.
    Finish();
  }

  private void HandleDeepLink(Intent? intent)
  {
    // Forward to main activity
    var mainIntent = new Intent(this, typeof(MainActivity));
    // With a null intent or no URI, MainActivity is still started, just without data.
    if (intent?.Data != null)
    {
      mainIntent.SetData(intent.Data); // Preserve deep link data
    }

    // ClearTask only works together with NewTask. The pair replaces MainActivity's existing task,
    // so each link opens on a fresh instance.
    mainIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask | ActivityFlags.ReorderToFront);
    StartActivity(mainIntent);
  }
}
