// Host/device stand-in: the screen and the finger. Prints the current page as numbered text lines and
// carries out the user's commands on it: tap N, type N text, back, scan CODE, open URL, quit.
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Input;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls.Internals;
using Mopups.Services;
using RenveRio.Mobile.Ui.Controls.Scanner;
using The49.Maui.BottomSheet;
using ScannerAction = RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Action;
using ActionType = RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Enum.ActionType;

namespace RenveRio.Host;

/// <summary>
/// Shows the app's current page (or its open dialog) as text and works it from typed commands.
/// </summary>
public sealed class Screen
{
    private readonly AppHost _host;
    private readonly List<(Action? Tap, Action<string>? Type)> _targets = new();
    private readonly ConditionalWeakTable<Element, Dictionary<(DataTemplate, object), View?>> _realized = new();
    private readonly ConditionalWeakTable<AnimatedScannerView, IList<ScannerAction>> _targetActions = new();
    private readonly WebPages _web = new();
    private (string Text, TaskCompletionSource<string?> Answer, string?[] Options)? _dialog;
    private string? _shown;

    public Screen(AppHost host)
    {
        _host = host;
        AppHost.ShowDialog = OpenDialog;
        // A web view loads its page once it is on the window, as the platform's web view does.
        host.Window.DescendantAdded += (_, e) =>
        {
            if (e.Element is WebView view)
            {
                _web.Watch(view);
            }
        };
    }

    /// <summary>
    /// The page the user sees: the top popup, else the top bottom sheet, else the top modal page, else the
    /// window's page, down through shells and stacks.
    /// </summary>
    public Page? CurrentPage
    {
        get
        {
            var popups = MopupService.Instance.PopupStack;
            var modals = _host.Window.Navigation.ModalStack;
            var sheets = BottomSheet.Sheets;
            var page = popups.Count > 0 ? popups[^1] : sheets.Count > 0 ? sheets[^1] : modals.Count > 0 ? modals[^1] : _host.Window.Page;
            while (true)
            {
                var inner = page switch
                {
                    Shell shell => shell.CurrentPage,
                    NavigationPage navigation => navigation.CurrentPage,
                    TabbedPage tabs => tabs.CurrentPage,
                    FlyoutPage flyout => flyout.Detail,
                    _ => null,
                };
                if (inner == null || inner == page)
                {
                    return page;
                }
                page = inner;
            }
        }
    }

    /// <summary>
    /// Prints the screen when it differs from what was printed last.
    /// </summary>
    public void Refresh(TextWriter output)
    {
        var text = Render();
        if (text != _shown)
        {
            _shown = text;
            output.Write(text);
            output.Flush();
        }
    }

    /// <summary>
    /// The screen as text; numbers the lines that can be tapped or typed into.
    /// </summary>
    public string Render()
    {
        _targets.Clear();
        var text = new StringBuilder();
        if (_dialog is { } dialog)
        {
            text.AppendLine("=== " + dialog.Text);
            foreach (var option in dialog.Options)
            {
                Add(text, option ?? "(text)", () => dialog.Answer.TrySetResult(option), option == null ? typed => dialog.Answer.TrySetResult(typed) : null);
            }
            return text.ToString();
        }
        var page = CurrentPage;
        text.AppendLine("=== " + (page?.Title is { Length: > 0 } title ? title : page?.GetType().Name ?? "(no page)"));
        // The tab bar belongs to the shell's own pages; a popup, sheet or modal page covers it.
        if (_host.Window.Page is Shell { CurrentItem.Items.Count: > 1 } shell && page?.Parent is ShellContent or ShellSection && Shell.GetTabBarIsVisible(page))
        {
            foreach (var section in shell.CurrentItem.Items)
            {
                var name = string.IsNullOrEmpty(section.Title) ? section.Route : section.Title;
                Add(text, $"[tab{(section == shell.CurrentItem.CurrentItem ? "*" : "")}] {name}", () => shell.CurrentItem.CurrentItem = section);
            }
        }
        foreach (var item in page?.ToolbarItems ?? [])
        {
            Add(text, $"[toolbar] {item.Text}", () => ((IMenuItemController)item).Activate());
        }
        if (page != null)
        {
            Walk(text, page);
        }
        return text.ToString();
    }

    /// <summary>
    /// Carries out one command; false for quit.
    /// </summary>
    public bool Execute(string line)
    {
        var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        switch (parts.FirstOrDefault()?.ToLowerInvariant())
        {
            case null:
                return true;
            case "quit":
                return false;
            case "tap" when parts.Length == 2 && Target(parts[1]) is { Tap: { } tap }:
                tap();
                break;
            case "type" when parts.Length >= 2 && Target(parts[1]) is { Type: { } type }:
                type(parts.Length == 3 ? parts[2] : string.Empty);
                break;
            case "back" when _dialog is { } dialog:
                dialog.Answer.TrySetResult(null);
                break;
            case "back" when MopupService.Instance.PopupStack is { Count: > 0 } popups:
                // As Mopups does on a phone: the top popup gets the back key, and closes unless it handles it.
                if (!popups[^1].SendBackButtonPressed())
                {
                    _ = MopupService.Instance.RemovePageAsync(popups[^1]);
                }
                break;
            case "back" when BottomSheet.Sheets is { Count: > 0 } sheets:
                sheets[^1].SendBackButtonPressed();
                break;
            case "back":
                if (!_host.Back())
                {
                    Console.WriteLine("[system] nothing to go back to: Android would close the app");
                }
                break;
            case "scan" when parts.Length >= 2:
                // A code of several lines is typed with \n between them.
                Scan(line.Trim()[5..].Trim().Replace("\\n", "\n"));
                break;
            case "open" when parts.Length == 2:
                _host.OpenUrl(parts[1]);
                break;
            default:
                Console.WriteLine("? tap N | type N text | back | scan CODE | open URL | quit");
                break;
        }
        return true;
    }

    private (Action? Tap, Action<string>? Type)? Target(string number) =>
        int.TryParse(number, out var n) && n >= 1 && n <= _targets.Count ? _targets[n - 1] : null;

    private void Add(StringBuilder text, string line, Action? tap, Action<string>? type = null)
    {
        _targets.Add((tap, type));
        text.AppendLine($"{_targets.Count,3}. {line}");
    }

    private void Walk(StringBuilder text, Element element, bool inTap = false)
    {
        if (element is VisualElement { IsVisible: false })
        {
            return;
        }
        var tap = Tapper(element);
        switch (element)
        {
            case Label label when (label.FormattedText?.ToString() ?? label.Text) is { Length: > 0 } words:
                // A label inside a tappable view is already part of that view's numbered line.
                if (tap != null || !inTap)
                {
                    Line(text, words, tap);
                }
                return;
            case Button button:
                Add(text, $"[button{(button.IsEnabled ? "" : ", disabled")}] {button.Text}", button.IsEnabled ? () => Press(button) : null);
                return;
            case ImageButton image:
                Add(text, $"[image button] {SemanticProperties.GetDescription(image) ?? AutomationProperties.GetName(image)}", image.IsEnabled ? () => Press(image) : null);
                return;
            case SearchBar search:
                Add(text, $"[search] {search.Placeholder}: {search.Text}", tap, typed => Type(search, () => search.Text = typed, ((ISearchBarController)search).OnSearchButtonPressed));
                return;
            case Entry entry:
                Add(text, $"[entry] {entry.Placeholder}: {(entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text)}", tap, typed => Type(entry, () => entry.Text = typed, entry.SendCompleted));
                return;
            case Editor editor:
                Add(text, $"[editor] {editor.Placeholder}: {editor.Text}", tap, typed => Type(editor, () => editor.Text = typed, editor.SendCompleted));
                return;
            case Switch toggle:
                Add(text, $"[switch {(toggle.IsToggled ? "on" : "off")}]", () => toggle.IsToggled = !toggle.IsToggled);
                return;
            case CheckBox check:
                Add(text, $"[{(check.IsChecked ? "x" : " ")}]", () => check.IsChecked = !check.IsChecked);
                return;
            case RadioButton radio:
                Add(text, $"({(radio.IsChecked ? "o" : " ")}) {radio.Content}", () => radio.IsChecked = true);
                return;
            case Picker picker:
                Add(text, $"[picker] {picker.Title}: {picker.SelectedItem} ({string.Join(", ", picker.Items)})", tap,
                    typed => Type(picker, () => picker.SelectedIndex = picker.Items.IndexOf(typed)));
                return;
            case DrawingView pad:
                Add(text, $"[signature pad] {pad.Lines.Count} lines", pad.IsEnabled ? () => Draw(pad) : null);
                return;
            case WebView web:
                _web.Watch(web);
                foreach (var (words, link) in _web.Lines(web))
                {
                    Line(text, words, link == null ? null : () => _web.Follow(web, link));
                }
                return;
            case AnimatedScannerView scanner:
                text.AppendLine("     [camera] (scan TARGETID)");
                foreach (var action in (_targetActions.TryGetValue(scanner, out var actions) ? actions : []).OrderBy(a => a.SortOrder))
                {
                    // The scanner plays an animation over the target itself; the other actions are its buttons.
                    var animation = action.ActionType.ToString()!.StartsWith("ANIMATION");
                    Line(text, $"[{(animation ? "animation" : "action")}] {action.Title}", animation ? null : () => Act(scanner, action));
                }
                return;
            case ActivityIndicator { IsRunning: true }:
                text.AppendLine("     [busy]");
                return;
            case ItemsView items:
                Items(text, items, items.ItemsSource, items.ItemTemplate, items is GroupableItemsView { IsGrouped: true }, (items as GroupableItemsView)?.GroupHeaderTemplate, item =>
                {
                    if (items is SelectableItemsView selectable)
                    {
                        selectable.SelectedItem = item;
                    }
                });
                if (items.ItemsSource?.Cast<object>().Any() != true)
                {
                    if (items.EmptyView is Element empty)
                    {
                        Walk(text, empty);
                    }
                    else if (items.EmptyView is { } words)
                    {
                        Line(text, words.ToString()!, null);
                    }
                }
                return;
            case ListView list:
                Items(text, list, list.ItemsSource, list.ItemTemplate, list.IsGroupingEnabled, list.GroupHeaderTemplate,
                    item => list.NotifyRowTapped(list.TemplatedItems.GetGlobalIndexOfItem(item)));
                return;
        }
        if (element.GetType().GetProperty("OnDetectedCommand") != null)
        {
            text.AppendLine("     [camera] (scan CODE)");
        }
        else if (tap != null)
        {
            Add(text, "[tap] " + string.Join(" ", Texts(element)), tap);
        }
        var children = ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>();
        if (element is Grid)
        {
            // A grid shows its children by row, then by column.
            children = children.OrderBy(Grid.GetRow).ThenBy(Grid.GetColumn);
        }
        foreach (var child in children)
        {
            Walk(text, child, inTap || tap != null);
        }
    }

    private void Line(StringBuilder text, string words, Action? tap)
    {
        if (tap != null)
        {
            Add(text, words, tap);
        }
        else
        {
            text.AppendLine("     " + words.ReplaceLineEndings(" "));
        }
    }

    /// <summary>
    /// A list shows one numbered line per item, made from the item's template; a tap runs the template's
    /// tap gesture, else selects the item. A grouped list shows each group's header above its items.
    /// </summary>
    private void Items(StringBuilder text, Element list, IEnumerable? source, DataTemplate? template, bool grouped, DataTemplate? groupHeader, Action<object> select)
    {
        foreach (var item in source ?? Array.Empty<object>())
        {
            if (grouped && item is IEnumerable group and not string)
            {
                Line(text, "--- " + (Realize(groupHeader, item, list) is { } header ? string.Join(" | ", Texts(header)) : item.ToString()), null);
                Items(text, list, group, template, false, null, select);
                continue;
            }
            if (Realize(template, item, list) is not { } content)
            {
                Add(text, $"[item] {item}", () => select(item));
                continue;
            }
            var tap = Descendants(content).Select(Tapper).FirstOrDefault(t => t != null);
            Add(text, "[item] " + string.Join(" | ", Texts(content)), tap ?? (() => select(item)));
        }
    }

    /// <summary>
    /// The view a template makes for an item, bound to the item; made once per list and item, as a
    /// platform list keeps its realized cells.
    /// </summary>
    private View? Realize(DataTemplate? template, object item, Element list)
    {
        var chosen = template is DataTemplateSelector selector ? selector.SelectTemplate(item, list) : template;
        if (chosen == null)
        {
            return null;
        }
        var cells = _realized.GetOrCreateValue(list);
        if (cells.TryGetValue((chosen, item), out var made))
        {
            return made;
        }
        var content = chosen.CreateContent();
        if (content is Element element)
        {
            element.BindingContext = item;
            list.AddLogicalChild(element);
        }
        return cells[(chosen, item)] = content switch
        {
            ViewCell cell => cell.View,
            TextCell cell => TextOf(cell),
            View view => view,
            _ => null,
        };
    }

    private static Label TextOf(TextCell cell)
    {
        var label = new Label { BindingContext = cell };
        label.SetBinding(Label.TextProperty, nameof(TextCell.Text));
        return label;
    }

    private static IEnumerable<Element> Descendants(Element element) =>
        element is VisualElement { IsVisible: false }
            ? []
            : ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>().SelectMany(Descendants).Prepend(element);

    private static IEnumerable<string> Texts(Element element) => Descendants(element)
        .Select(e => e switch
        {
            Label label => label.FormattedText?.ToString() ?? label.Text,
            Button button => button.Text,
            Entry entry => entry.Text,
            _ => null,
        })
        .Where(words => !string.IsNullOrWhiteSpace(words))
        .Select(words => words!.ReplaceLineEndings(" "));

    /// <summary>
    /// A finger focuses the view (the view focused before loses focus), the keys write (or the picker's
    /// dialog chooses); after a typing pause, in which the view keeps its focus as search-as-you-type
    /// expects, the keyboard's done (or the dialog's closing) leaves the view.
    /// </summary>
    private void Type(VisualElement view, Action keys, Action? done = null)
    {
        foreach (var other in (CurrentPage == null ? [] : Descendants(CurrentPage)).OfType<VisualElement>().Where(e => e.IsFocused && e != view).ToList())
        {
            ((IView)other).IsFocused = false;
        }
        ((IView)view).IsFocused = true;
        keys();
        view.Dispatcher.DispatchDelayed(TimeSpan.FromMilliseconds(600), () =>
        {
            done?.Invoke();
            ((IView)view).IsFocused = false;
        });
    }

    /// <summary>
    /// A finger draws one stroke on the pad, below the strokes drawn before.
    /// </summary>
    private static void Draw(DrawingView pad)
    {
        var y = 20 + pad.Lines.Count * 10 % 100;
        var stroke = Enumerable.Range(0, 8).Select(i => new PointF(10 + i * 20, y + (i % 2) * 30)).ToArray();
        IGraphicsView finger = pad;
        finger.StartInteraction([stroke[0]]);
        foreach (var point in stroke.Skip(1))
        {
            finger.DragInteraction([point]);
        }
        finger.EndInteraction([stroke[^1]], true);
    }

    /// <summary>
    /// A finger on a button: pressed, released, clicked, as the platform button reports them.
    /// </summary>
    private static void Press(IButton button)
    {
        button.Pressed();
        button.Released();
        button.Clicked();
    }

    /// <summary>
    /// A tap on an enabled view with tap gesture recognizers, as MAUI's gesture handling sends it: each
    /// of the view's tap recognizers, in order.
    /// </summary>
    private static Action? Tapper(Element element)
    {
        if (element is not View { IsEnabled: true } view || view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList() is not { Count: > 0 } gestures)
        {
            return null;
        }
        var sendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!;
        return () => gestures.ForEach(gesture => sendTapped.Invoke(gesture, [view, null]));
    }

    /// <summary>
    /// The camera sees a code: the scanner view on the screen reports it as detected.
    /// </summary>
    private void Scan(string code)
    {
        if (CurrentPage != null && Descendants(CurrentPage).OfType<AnimatedScannerView>().FirstOrDefault() is { } scanner)
        {
            Recognize(scanner, code);
            return;
        }
        var camera = CurrentPage == null ? null : Descendants(CurrentPage).FirstOrDefault(e => e.GetType().GetProperty("OnDetectedCommand") != null);
        if (camera?.GetType().GetProperty("OnDetectedCommand")!.GetValue(camera) is not ICommand detected)
        {
            Console.WriteLine("[camera] no scanner is open");
            return;
        }
        // The detection's type: the command's parameter type, else the app's OnDetectedEventArg.
        var argument = detected.GetType().GetInterfaces().Concat([detected.GetType()])
                           .SelectMany(t => t.IsGenericType ? t.GetGenericArguments() : []).FirstOrDefault(t => t.GetProperty("BarcodeResults") != null)
                       ?? AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a =>
                           {
                               try
                               {
                                   return a.GetTypes();
                               }
                               catch (ReflectionTypeLoadException e)
                               {
                                   return e.Types.OfType<Type>().ToArray();
                               }
                           }).First(t => t.Name == "OnDetectedEventArg");
        var results = argument.GetProperty("BarcodeResults")!.PropertyType;
        var resultType = results.IsArray ? results.GetElementType()! : results.GetGenericArguments()[0];
        var result = Activator.CreateInstance(resultType)!;
        resultType.GetProperty("DisplayValue")?.SetValue(result, code);
        resultType.GetProperty("RawValue")?.SetValue(result, code);
        resultType.GetProperty("RawData")?.SetValue(result, Encoding.UTF8.GetBytes(code));
        var list = Array.CreateInstance(resultType, 1);
        list.SetValue(result, 0);
        var value = Activator.CreateInstance(argument)!;
        argument.GetProperty("BarcodeResults")!.SetValue(value, results.IsArray ? list : Activator.CreateInstance(results, list));
        if (detected.CanExecute(value))
        {
            detected.Execute(value);
        }
    }

    /// <summary>
    /// The image scanner recognizes one of its targets, as its delegate reports it to the view's commands:
    /// the target is tracked and its actions are loaded and shown over the camera.
    /// </summary>
    private void Recognize(AnimatedScannerView scanner, string targetId)
    {
        if (!Guid.TryParse(targetId, out var id) || scanner.Targets?.FirstOrDefault(t => t.TargetId == id) is not { } target)
        {
            Console.WriteLine($"[camera] {targetId} is none of the scanner's targets");
            return;
        }
        scanner.TrackTargetCommand?.Execute(target).Subscribe();
        scanner.GetActionsCommand?.Execute(id).Subscribe(actions => _targetActions.AddOrUpdate(scanner, actions ?? []));
    }

    /// <summary>
    /// A tap on an action the scanner shows: it is tracked, then a prompt action asks first, and a link
    /// is opened, as the scanner's delegate hands them to the view's commands.
    /// </summary>
    private static void Act(AnimatedScannerView scanner, ScannerAction action)
    {
        scanner.TrackActionCommand?.Execute(action).Subscribe();
        (action.ActionType == ActionType.PROMPT ? scanner.PromptCommand : scanner.OpenUrlCommand)?.Execute(action).Subscribe();
    }

    private Task<string?> OpenDialog(Page page, object request)
    {
        var (text, options) = request switch
        {
            AlertArguments alert => ($"{alert.Title}\n    {alert.Message}", new[] { alert.Accept, alert.Cancel }),
            ActionSheetArguments sheet => (sheet.Title, sheet.Buttons.Append(sheet.Destruction).Append(sheet.Cancel).ToArray()),
            PromptArguments prompt => ($"{prompt.Title}\n    {prompt.Message}", new[] { null, prompt.Cancel }),
            _ => (request.ToString()!, Array.Empty<string?>()),
        };
        var answer = new TaskCompletionSource<string?>();
        _dialog = (text, answer, options.Where(o => o is not null || request is PromptArguments).ToArray());
        answer.Task.ContinueWith(_ => _dialog = null, TaskScheduler.FromCurrentSynchronizationContext());
        return answer.Task;
    }
}
