/*
 * Maps the page keys of the settings and components flow to new instances of developer and
 * component showcase pages. An unknown key yields null.
 */
using RenveRio.Mobile.Ui.Pages.ControlPages;
using RenveRio.Mobile.Ui.Pages.Settings;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;

namespace RenveRio.Mobile.Ui.Navigation.Provider;

public class ComponentsPageProvider : BasePageProvider<ComponentsPageMessage>
{
    private readonly IServiceProvider _serviceProvider;

    public ComponentsPageProvider(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// Each call builds a fresh page. None of these pages reads the message's Parameters; every one
    /// gets only the service provider.
    /// </summary>
    protected override Page? GetPage(ComponentsPageMessage message)
    {
        return message.PageKey switch
        {
            "settings-basic" => new BasicComponentsPage(_serviceProvider),
            "settings-color" => new ColorComponentsPage(_serviceProvider),
            "settings-input" => new InputComponentsPage(_serviceProvider),
            "settings-fake-login" => new DeveloperLoginPage(_serviceProvider),
            "settings-developer-settings" => new DeveloperSettingsPage(_serviceProvider),
            "settings-pages" => new BasePagesPage(_serviceProvider),
            "settings-signature" => new SignatureComponentsPage(_serviceProvider),
            "settings-view" => new ViewComponentsPage(_serviceProvider),
            _ => default
        };
    }
}
