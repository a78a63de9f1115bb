/*
 * Holds one URL identified by Key, with a default value and one variant each for De, Fr, It and
 * En.
 */
namespace RenveRio.Mobile.Business.Services.RemoteConfig;

public class AppUrl
{
    public string Key { get; set; }
    public string Default { get; set; }
    public string De { get; set; }
    public string Fr { get; set; }
    public string It { get; set; }
    public string En { get; set; }
}
