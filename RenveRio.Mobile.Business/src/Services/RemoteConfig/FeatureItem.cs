/*
 * Pairs a feature identifier with whether that feature is switched on.
 */
namespace RenveRio.Mobile.Business.Services.RemoteConfig;

public class FeatureItem
{
    public string Identifier { get; set; }
    public bool Enabled { get; set; }
}
