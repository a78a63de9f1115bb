using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.DamageCaseGoods;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Threading.Tasks;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

/// <summary>
/// Instantiates a new <see cref="DamageCaseContactMessage"/>.
/// </summary>
/// <param name="contactType">Contact type</param>
public class DamageCaseContactMessage(ContactType contactType)
{
	/// <summary>
	/// Contact type
	/// </summary>
	public ContactType ContactType { get; set; } = contactType;
}

/// <summary>
/// View Model for the goods page
/// </summary>
public class DamageCaseGoodsViewModel : BaseDamageCaseViewModel
{
	#region Variables
	/// <summary>
	/// _isNextButtonEnabled of type bool
	/// </summary>
	[Reactive]
	private bool _isNextButtonEnabled;

	/// <summary>
	/// _isPackageDamaged of type bool
	/// </summary>
	[Reactive]
	private bool _isPackageDamaged;

	/// <summary>
	/// _isPackageMissing of type bool
	/// </summary>
	[Reactive]
	private bool _isPackageMissing;

	/// <summary>
	/// _damagedSectionViewModel of type DamageCaseGoodsSectionViewModel
	/// </summary>
	[Reactive]
	private DamageCaseGoods.DamageCaseGoodsSectionViewModel _damagedSectionViewModel;

	/// <summary>
	/// _missingSectionViewModel of type DamageCaseGoodsSectionViewModel
	/// </summary>
	[Reactive]
	private DamageCaseGoodsSectionViewModel _missingSectionViewModel;

	/// <summary>
	/// _undamagedSectionViewModel of type DamageCaseGoodsSectionViewModel
	/// </summary>
	[Reactive]
	private DamageCaseGoodsSectionViewModel _undamagedSectionViewModel;

	/// <summary>
	/// _loadCommand of type ReactiveCommand
	/// </summary>
	[Reactive]
	private ReactiveCommand<Unit, Unit> _loadCommand;

	/// <summary>
	/// _saveAndNextPageCommand of type ReactiveCommand
	/// </summary>
	[Reactive]
	private ReactiveCommand<Unit, Unit> _saveAndNextPageCommand;
	#endregion  -- Variables --

	#region ObservableAsProperty
	/// <summary>
	/// Gets the _isSaving.
	/// </summary>
	/// <value>The _isSaving. 
	/// </value>
	public bool IsSaving => _isSaving?.Value ?? false;

	/// <summary>
	/// _isSaving of type ObservableAsPropertyHelper
	/// </summary>
	protected ObservableAsPropertyHelper<bool> _isSaving;
	#endregion  -- ObservableAsProperty --

	#region Logging
	/// <summary>
	/// Logger of this class.
	/// </summary>
	private readonly ILogger<DamageCaseGoodsViewModel> _logger;
	#endregion  -- Logging --

	#region Constructor and Destructor
	/// <summary>
	/// Instantiates a new <see cref="DamageCaseGoodsViewModel" />.
	/// </summary>
	/// <param name="serviceProvider"></param>
	public DamageCaseGoodsViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
	{
		// Get the logger for this class.
		_logger = serviceProvider.GetRequiredService<ILogger<DamageCaseGoodsViewModel>>();

		#region Life cycle - Load

		#region Create Command

		LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);

		// IsBusy reflects only the load; saving is exposed separately through IsSaving.
		LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);

		LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

		#endregion  -- Create Command --

		#endregion  -- Life cycle - Load --

		#region SaveAndNextPage

		// Emits the current value immediately, so the command's can-execute state is correct from
		// the start.
		var isSaveAndNextPageEnabled = this.WhenAnyValue(x => x.IsNextButtonEnabled);

		#region Create Command

		// The command can run only while IsNextButtonEnabled is true; nothing in this class sets
		// that property.
		SaveAndNextPageCommand = ReactiveCommand.CreateFromTask(SaveAndNextPage, isSaveAndNextPageEnabled).DisposeWith(SubscriptionDisposables);

		// IsSaving returns false until this helper is assigned, since the getter tolerates a null
		// _isSaving.
		SaveAndNextPageCommand.IsExecuting.ToProperty(this, x => x.IsSaving, out _isSaving).DisposeWith(SubscriptionDisposables);

		SaveAndNextPageCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

		#endregion  -- Create Command --

		#endregion  -- SaveAndNextPage --

		#region ViewModels

		// Seeded from the report before the change subscriptions are made; a missing report or
		// shipment leaves both flags false.
		IsPackageDamaged = DamageCaseServiceModel.CurrentReport?.Shipment?.IsMailpieceDamaged ?? default!;
		IsPackageMissing = DamageCaseServiceModel.CurrentReport?.Shipment?.IsMailpieceMissing ?? default!;

		// Three separate resolutions; they are distinct instances only if the section view model
		// is registered as transient.
		DamagedSectionViewModel = ServiceProvider.GetRequiredService<DamageCaseGoodsSectionViewModel>();
		MissingSectionViewModel = ServiceProvider.GetRequiredService<DamageCaseGoodsSectionViewModel>();
		UndamagedSectionViewModel = ServiceProvider.GetRequiredService<DamageCaseGoodsSectionViewModel>();
		#endregion   -- ViewModels --

		// ObservableForProperty skips the current value, so the values read from the report during
		// construction are not written back; only later user changes reach TypeInputChanged.
		this.ObservableForProperty(x => x.IsPackageDamaged)
			.Subscribe(async _ => await TypeInputChanged());

		this.ObservableForProperty(x => x.IsPackageMissing)
			.Subscribe(async _ => await TypeInputChanged());
	}
	#endregion  -- Constructor and Destructor --

	/// <summary>
	/// Load data.
	/// </summary>
	private async Task Load()
	{
		// The section loads are started without awaiting them, so they may still be running when
		// CurrentGoods is set below.
		DamagedSectionViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
		MissingSectionViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
		UndamagedSectionViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);

		var goods = default(IEnumerable<Business.Services.DamageCase.Dto.Response.GoodsResponse>);

		try
		{
			goods = await DamageCaseServiceModel.GetGoods();
		}
		catch (Polly.CircuitBreaker.IsolatedCircuitException)
		{
		}
		catch (Exception e)
		{
			_logger.LogError(e, "Error in Load");

			// The finally block still runs before this navigation completes its effect on the
			// sections, so they are filled with empty goods.
			await NavigateToGeneralError();
		}
		finally
		{
			// Runs even when GetGoods failed or the circuit was open, so each active section still
			// gets a GoodsResponse: a blank one of the matching type when goods is null or has no
			// entry of that type.
			if (DamageCaseServiceModel.CurrentReport?.Shipment?.IsMailpieceDamaged is true)
			{
				// Only the first entry of each GoodsType is used; any further entries of the same
				// type are ignored.
				DamagedSectionViewModel.CurrentGoods = goods?.FirstOrDefault(good => GoodsType.Damaged.Equals(good.GoodsType)) ?? new Business.Services.DamageCase.Dto.Response.GoodsResponse
				{
					GoodsType = GoodsType.Damaged
				};
				UndamagedSectionViewModel.CurrentGoods = goods?.FirstOrDefault(good => GoodsType.Undamaged.Equals(good.GoodsType)) ?? new Business.Services.DamageCase.Dto.Response.GoodsResponse
				{
					GoodsType = GoodsType.Undamaged
				};
			}

			// Checked separately from the damaged case, so a parcel marked both damaged and
			// missing fills all three sections.
			if (DamageCaseServiceModel.CurrentReport?.Shipment?.IsMailpieceMissing is true)
			{
				MissingSectionViewModel.CurrentGoods = goods?.FirstOrDefault(good => GoodsType.Missing.Equals(good.GoodsType)) ?? new Business.Services.DamageCase.Dto.Response.GoodsResponse
				{
					GoodsType = GoodsType.Missing
				};
			}
		}
	}

	/// <summary>
	/// Type input changed
	/// </summary>
	private async Task TypeInputChanged()
	{
		// Writes the user's choice into the shared report, which SaveAndNextPage and Load read
		// later, instead of this view model's own flags.
		if (DamageCaseServiceModel.CurrentReport is not null &&
			DamageCaseServiceModel.CurrentReport.Shipment is not null)
		{
			DamageCaseServiceModel.CurrentReport.Shipment.IsMailpieceDamaged = IsPackageDamaged;
			DamageCaseServiceModel.CurrentReport.Shipment.IsMailpieceMissing = IsPackageMissing;
		}
		else
		{
			await NavigateToGeneralError();
		}
	}

	/// <summary>
	/// Save current goods and navigate to next.
	/// </summary>
	private async Task SaveAndNextPage()
	{
		// Reads the flags from the report rather than IsPackageDamaged, so a choice not written
		// back because the report was null is not saved here.
		if (DamageCaseServiceModel.CurrentReport?.Shipment?.IsMailpieceDamaged is true)
		{
			// Sections save one after another and an exception stops the chain before navigation;
			// it then reaches ThrownExceptions and HandleExceptionAsync.
			await DamagedSectionViewModel.SaveDataToServiceCommand.Execute().ToTask();
			await UndamagedSectionViewModel.SaveDataToServiceCommand.Execute().ToTask();
		}

		if (DamageCaseServiceModel.CurrentReport?.Shipment?.IsMailpieceMissing is true)
		{
			await MissingSectionViewModel.SaveDataToServiceCommand.Execute().ToTask();
		}

		// Reached with no save at all when neither flag is true.
		await NavigateToNext();
	}

	#region Properties
	/// <summary>
	/// Gets or sets the _isNextButtonEnabled.
	/// </summary>
	public bool IsNextButtonEnabled
	{
		get => _isNextButtonEnabled;
		set => this.RaiseAndSetIfChanged(ref _isNextButtonEnabled, value);
	}

	/// <summary>
	/// Gets or sets the _isPackageDamaged.
	/// </summary>
	public bool IsPackageDamaged
	{
		get => _isPackageDamaged;
		set => this.RaiseAndSetIfChanged(ref _isPackageDamaged, value);
	}

	/// <summary>
	/// Gets or sets the _isPackageMissing.
	/// </summary>
	public bool IsPackageMissing
	{
		get => _isPackageMissing;
		set => this.RaiseAndSetIfChanged(ref _isPackageMissing, value);
	}

	/// <summary>
	/// Gets or sets the _damagedSectionViewModel.
	/// </summary>
	public DamageCaseGoodsSectionViewModel DamagedSectionViewModel
	{
		get => _damagedSectionViewModel;
		set => this.RaiseAndSetIfChanged(ref _damagedSectionViewModel, value);
	}

	/// <summary>
	/// Gets or sets the _missingSectionViewModel.
	/// </summary>
	public DamageCaseGoodsSectionViewModel MissingSectionViewModel
	{
		get => _missingSectionViewModel;
		set => this.RaiseAndSetIfChanged(ref _missingSectionViewModel, value);
	}

	/// <summary>
	/// Gets or sets the _undamagedSectionViewModel.
	/// </summary>
	public DamageCaseGoodsSectionViewModel UndamagedSectionViewModel
	{
		get => _undamagedSectionViewModel;
		set => this.RaiseAndSetIfChanged(ref _undamagedSectionViewModel, value);
	}

	/// <summary>
	/// Gets or sets the _loadCommand.
	/// </summary>
	/// <value>ReactiveCommand may be null.
	/// </value>
	public ReactiveCommand<Unit, Unit> LoadCommand
	{
		get => _loadCommand;
		set => this.RaiseAndSetIfChanged(ref _loadCommand, value);
	}

	/// <summary>
	/// Gets or sets the _saveAndNextPageCommand.
	/// </summary>
	/// <value>ReactiveCommand may be null.
	/// </value>
	public ReactiveCommand<Unit, Unit> SaveAndNextPageCommand
	{
		get => _saveAndNextPageCommand;
		set => this.RaiseAndSetIfChanged(ref _saveAndNextPageCommand, value);
	}
	#endregion  -- Properties --
}
