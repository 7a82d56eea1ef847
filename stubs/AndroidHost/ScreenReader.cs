// Stand-in for the phone's screen: reads what is shown, in visual order, from the Xamarin.Forms element tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DraviRa.Views.ControlTemplate;
using DraviRa.Views.Settings.SettingViews;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace AndroidHost
{
    /// <summary>
    /// One reading of the screen: the shown elements as spots, as a renderer would draw them. A touch lands on
    /// the nearest view that takes it (a button, a view with a tap gesture, a list item), unless the views are
    /// input transparent.
    /// </summary>
    internal sealed class ScreenReader
    {
        private readonly Screen Screen;
        private readonly Dictionary<View, Action> Taps = new Dictionary<View, Action>();

        public List<Spot> Spots { get; } = new List<Spot>();

        public ScreenReader(Screen screen)
        {
            Screen = screen;
        }

        /// <summary>
        /// The page's title (its class when it has none), then its toolbar and content, or the flyout when open.
        /// </summary>
        public void ReadPage(Page page, Shell openFlyout)
        {
            // A page with no title shows its class name here, whereas on a phone the bar above the
            // page shows no title.
            Spots.Add(new Spot { Kind = "page", Text = string.IsNullOrEmpty(page.Title) ? page.GetType().Name : page.Title });
            if (openFlyout != null)
            {
                ReadFlyout(openFlyout);
                return;
            }
            foreach (var item in page.ToolbarItems)
                Spots.Add(new Spot { Kind = "toolbar", Text = item.Text, Enabled = item.IsEnabled, Tap = ((IMenuItemController)item).Activate });
            Walk(page, null, false);
        }

        /// <summary>
        /// The open flyout: its header, then a row per item, each made from the item's template as the platform
        /// makes it.
        /// </summary>
        private void ReadFlyout(Shell shell)
        {
            var controller = (IShellController)shell;
            if (controller.FlyoutHeader != null) Walk(controller.FlyoutHeader, null, false);
            foreach (var element in controller.GenerateFlyoutGrouping().SelectMany(group => group))
            {
                var before = Spots.Count;
                Walk(Screen.Make(shell, element, controller.GetFlyoutItemDataTemplate(element)), null, false);
                var texts = Spots.Skip(before).Select(spot => spot.Text).Where(text => !string.IsNullOrEmpty(text)).ToList();
                Spots.RemoveRange(before, Spots.Count - before);
                var title = (element as BaseShellItem)?.Title ?? (element as MenuItem)?.Text;
                var row = new Spot { Kind = "flyout", Text = texts.Count > 0 ? string.Join(" ", texts) : title, Tap = () => controller.OnFlyoutItemSelected(element) };
                if (title != null) row.Parts.Add(title);
                Spots.Add(row);
            }
        }

        public void ReadAlert(AlertArguments alert, Action close)
        {
            Spots.Add(new Spot { Kind = "alert", Text = alert.Title });
            AddText(alert.Message, null);
            if (alert.Cancel != null) AddButton(alert.Cancel, () => { close(); alert.SetResult(false); });
            if (alert.Accept != null) AddButton(alert.Accept, () => { close(); alert.SetResult(true); });
        }

        public void ReadActionSheet(ActionSheetArguments sheet, Action close)
        {
            Spots.Add(new Spot { Kind = "alert", Text = sheet.Title });
            foreach (var button in new[] { sheet.Destruction }.Concat(sheet.Buttons ?? Enumerable.Empty<string>()).Append(sheet.Cancel).Where(button => button != null))
                AddButton(button, () => { close(); sheet.SetResult(button); });
        }

        private void Walk(Element element, Action tap, bool transparent)
        {
            // Only visibility, opacity and the cases in IsSeen hide a view here. Size and position
            // are not checked, so content scrolled out of a ScrollView or past the screen's edge
            // reads as shown, whereas a phone shows only what fits on its screen.
            if (element is VisualElement visual && !IsSeen(visual)) return;
            var view = element as View;
            transparent |= view?.InputTransparent == true;
            var own = !transparent && view != null ? TapOf(view) : null;
            var before = Spots.Count;
            WalkContent(element, own ?? tap, transparent);

            // A tappable view that shows no text is named by its image, as a user knows an icon.
            if (own != null && !Spots.Skip(before).Any(spot => !string.IsNullOrEmpty(spot.Text)))
            {
                var icon = Enumerable.Prepend(Descendants(view), view).OfType<Image>().Select(image => (image.Source as FileImageSource)?.File).FirstOrDefault(file => file != null);
                if (icon != null) Spots.Add(new Spot { Kind = "icon", Text = Path.GetFileNameWithoutExtension(icon), Enabled = view.IsEnabled, Tap = own });
            }
        }

        private void WalkContent(Element element, Action tap, bool transparent)
        {
            switch (element)
            {
                case Label label:
                    var text = label.FormattedText == null ? Transform(label.Text, label.TextTransform)
                        : string.Concat(label.FormattedText.Spans.Select(span => Transform(span.Text, span.TextTransform)));
                    AddText(text, tap);
                    break;
                case Button button:
                    Spots.Add(new Spot { Kind = "button", Text = Transform(button.Text, button.TextTransform), Enabled = button.IsEnabled, Tap = transparent ? tap : button.SendClicked });
                    break;
                case Entry entry:
                    // Typing only sets Text, so Completed is never raised, whereas on a phone the
                    // keyboard's return key raises it.
                    AddField(entry.Placeholder, entry.IsPassword ? new string('•', entry.Text?.Length ?? 0) : entry.Text, entry, text => entry.Text = Fit(text, entry.MaxLength));
                    break;
                case Editor editor:
                    AddField(editor.Placeholder, editor.Text, editor, text => editor.Text = Fit(text, editor.MaxLength));
                    break;
                case SearchBar search:
                    // Typing only sets Text, so SearchCommand and SearchButtonPressed never run,
                    // whereas on a phone the keyboard's search key runs them.
                    AddField(search.Placeholder, search.Text, search, text => search.Text = Fit(text, search.MaxLength));
                    break;
                case TimePicker time:
                    // Typing sets the time from text parsed as a TimeSpan in the current culture,
                    // whereas a phone takes no typing here and opens a clock dialog when the field
                    // is touched. Text that does not parse throws FormatException.
                    AddField(null, DateTime.Today.Add(time.Time).ToString(time.Format, CultureInfo.CurrentCulture), time, text => time.Time = TimeSpan.Parse(text, CultureInfo.CurrentCulture));
                    break;
                case Switch toggle:
                    AddSwitch(LastText(), toggle.IsToggled, toggle.IsEnabled, () => toggle.IsToggled = !toggle.IsToggled);
                    break;
                case CheckBox box:
                    AddSwitch(LastText(), box.IsChecked, box.IsEnabled, () => box.IsChecked = !box.IsChecked);
                    break;
                case ToggleSettingView setting:
                    // Its two options take taps, the first for on and the second for off; a finger taps the other one.
                    var options = Descendants(setting).OfType<View>().Select(TapOf).Where(option => option != null).ToList();
                    AddSwitch(setting.Title, setting.IsOn, setting.IsEnabled, () => options[setting.IsOn ? 1 : 0]());
                    break;
                case Picker picker:
                    AddPicker(picker, tap, transparent);
                    break;
                case ActivityIndicator busy:
                    if (busy.IsRunning) Spots.Add(new Spot { Kind = "busy" });
                    break;
                case ItemsView items:
                    WalkItems(items, tap, transparent);
                    break;
                case ListView list:
                    WalkList(list, tap, transparent);
                    break;
                case RefreshView refresh:
                    // A finger pulls its content down to refresh it; it spins meanwhile.
                    if (refresh.IsRefreshing) Spots.Add(new Spot { Kind = "busy" });
                    Screen.Pullable ??= refresh;
                    Walk(refresh.Content, tap, transparent);
                    break;
                case SwipeView swipe:
                    // Its swipe items stay hidden until a finger swipes it open; they then show after its content.
                    var unswiped = Spots.Count;
                    Walk(swipe.Content, tap, transparent);
                    if (swipe.IsEnabled) Spots.Skip(unswiped).ToList().ForEach(spot => spot.Swipe ??= () => Screen.OpenSwipe = swipe);
                    // One swipe here opens the items of all four sides at once, in the order left,
                    // right, top, bottom. On a phone, a swipe in one direction shows only the
                    // items of the side it reveals.
                    if (Screen.OpenSwipe == swipe)
                        foreach (var item in swipe.LeftItems.Concat(swipe.RightItems).Concat(swipe.TopItems).Concat(swipe.BottomItems).ToList())
                        {
                            Action invoke = () => { Screen.OpenSwipe = null; ((ISwipeItem)item).OnInvoked(); };
                            if (item is SwipeItemView view) Walk(view, invoke, true);
                            else if (item is SwipeItem menu && menu.IsVisible) AddButton(menu.Text, invoke);
                        }
                    break;
                case Layout<View> layout when BindableLayout.GetItemsSource(layout)?.Cast<object>().Any() == true:
                    foreach (var child in layout.Children.ToList())
                        WalkItem(child, tap, transparent, null, false);
                    break;
                case Grid grid:
                    foreach (var child in grid.Children.OrderBy(Grid.GetRow).ThenBy(Grid.GetColumn).ToList())
                        Walk(child, tap, transparent);
                    break;
                case FlexLayout flex when flex.Direction == FlexDirection.RowReverse || flex.Direction == FlexDirection.ColumnReverse:
                    foreach (var child in flex.Children.Reverse().ToList())
                        Walk(child, tap, transparent);
                    break;
                default:
                    // Other elements read their logical children in the order they were added, so
                    // an AbsoluteLayout or RelativeLayout lists its children in that order, not by
                    // where the phone would draw them.
                    foreach (var child in ((IElementController)element).LogicalChildren.ToList())
                        Walk(child, tap, transparent);
                    break;
            }
        }

        /// <summary>
        /// The items of a CollectionView, made from its templates (the group headers too), or its empty view.
        /// </summary>
        private void WalkItems(ItemsView items, Action tap, bool transparent)
        {
            var source = items.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            if (source.Count == 0)
            {
                if (items.EmptyView is View empty)
                {
                    if (empty.Parent == null) items.AddLogicalChild(empty);
                    Walk(empty, tap, transparent);
                }
                else if (items.EmptyView is string text) AddText(text, tap);
                else if (items.EmptyView != null) Walk(Screen.Make(items, items.EmptyView, items.EmptyViewTemplate), tap, transparent);
                return;
            }
            var groups = items as GroupableItemsView;
            foreach (var entry in source)
            {
                if (groups?.IsGrouped != true)
                {
                    WalkItem(Screen.Make(items, entry, items.ItemTemplate), tap, transparent, SelectionOf(items, entry), IsSelected(items, entry));
                    continue;
                }
                if (groups.GroupHeaderTemplate != null) Walk(Screen.Make(items, entry, groups.GroupHeaderTemplate), tap, transparent);
                foreach (var item in (IEnumerable)entry)
                    WalkItem(Screen.Make(items, item, items.ItemTemplate), tap, transparent, SelectionOf(items, item), IsSelected(items, item));
            }
        }

        private void WalkList(ListView list, Action tap, bool transparent)
        {
            var cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (!list.IsGroupingEnabled)
            {
                for (var index = 0; index < cells.Count; index++)
                {
                    var (row, cell) = (index, cells[index]);
                    WalkCell(cell, tap, transparent, () => list.NotifyRowTapped(row, cell), list.SelectedItem == cell.BindingContext);
                }
                return;
            }
            for (var groupIndex = 0; groupIndex < cells.Count; groupIndex++)
            {
                var group = cells.GetGroup(groupIndex);
                if (group.HeaderContent != null) WalkCell(group.HeaderContent, tap, transparent, null, false);
                for (var index = 0; index < group.Count; index++)
                {
                    var (section, row, cell) = (groupIndex, index, group[index]);
                    WalkCell(cell, tap, transparent, () => list.NotifyRowTapped(section, row, cell), list.SelectedItem == cell.BindingContext);
                }
            }
        }

        private void WalkCell(Cell cell, Action tap, bool transparent, Action select, bool selected)
        {
            if (cell is ViewCell viewCell) WalkItem(viewCell.View, tap, transparent, select, selected);
            else if (cell is TextCell textCell) AddItem(new[] { textCell.Text, textCell.Detail }.Where(text => !string.IsNullOrEmpty(text)).ToList(), select ?? tap, select, cell.IsEnabled, selected);
        }

        /// <summary>
        /// One list item: the texts that a tap on the item reaches make its line; its buttons and fields follow.
        /// </summary>
        private void WalkItem(View view, Action tap, bool transparent, Action select, bool selected)
        {
            if (view == null) return;
            var itemTap = (!transparent && !view.InputTransparent ? TapOf(view) : null) ?? select ?? tap;
            var before = Spots.Count;
            Walk(view, select ?? tap, transparent);
            var inside = Spots.GetRange(before, Spots.Count - before);
            var texts = inside.Where(spot => (spot.Kind == "text" || spot.Kind == "link") && spot.Tap == itemTap).ToList();
            if (texts.Count == 0) return;
            Spots.RemoveRange(before, inside.Count);
            AddItem(texts.Select(spot => spot.Text).ToList(), itemTap, select, view.IsEnabled, selected);
            Spots[Spots.Count - 1].Swipe = texts.Select(spot => spot.Swipe).FirstOrDefault(swipe => swipe != null);
            Spots.AddRange(inside.Except(texts));
        }

        private void AddItem(List<string> texts, Action tap, Action select, bool enabled, bool selected)
        {
            if (texts.Count == 0) return;
            var item = new Spot { Kind = "item", Text = string.Join(" | ", texts), Enabled = enabled, Selected = selected, Tap = tap, Pick = select };
            item.Parts.AddRange(texts);
            Spots.Add(item);
        }

        private static Action SelectionOf(ItemsView items, object item)
        {
            if (!(items is SelectableItemsView selectable)) return null;
            switch (selectable.SelectionMode)
            {
                case SelectionMode.Single:
                    return () => selectable.SelectedItem = item;
                case SelectionMode.Multiple:
                    return () => { if (!selectable.SelectedItems.Remove(item)) selectable.SelectedItems.Add(item); };
                default:
                    return null;
            }
        }

        private static bool IsSelected(ItemsView items, object item)
            => items is SelectableItemsView selectable && (Equals(selectable.SelectedItem, item) || selectable.SelectedItems?.Contains(item) == true);

        private void AddPicker(Picker picker, Action tap, bool transparent)
        {
            var choice = picker.SelectedIndex >= 0 && picker.SelectedIndex < picker.Items.Count ? picker.Items[picker.SelectedIndex] : null;
            Spots.Add(new Spot { Kind = "picker", Text = string.IsNullOrEmpty(picker.Title) ? LastText() : picker.Title, Value = choice, Enabled = picker.IsEnabled, Tap = transparent ? tap : () => Screen.OpenPicker = picker });
            if (Screen.OpenPicker != picker) return;
            for (var index = 0; index < picker.Items.Count; index++)
            {
                var chosen = index;
                Action pick = () => { Screen.OpenPicker = null; picker.SelectedIndex = chosen; };
                Spots.Add(new Spot { Kind = "option", Text = picker.Items[index], Tap = pick, Pick = pick });
            }
        }

        private void AddText(string text, Action tap)
        {
            if (!string.IsNullOrEmpty(text)) Spots.Add(new Spot { Kind = tap == null ? "text" : "link", Text = text, Tap = tap });
        }

        private void AddButton(string text, Action tap) => Spots.Add(new Spot { Kind = "button", Text = text, Tap = tap });

        /// <summary>
        /// A field is named by its placeholder, else by the text before it.
        /// </summary>
        private void AddField(string placeholder, string value, VisualElement field, Action<string> type)
            => Spots.Add(new Spot { Kind = "field", Text = string.IsNullOrEmpty(placeholder) ? LastText() : placeholder, Value = value ?? "", Enabled = field.IsEnabled && (field as InputView)?.IsReadOnly != true, Type = type });

        private void AddSwitch(string name, bool on, bool enabled, Action toggle)
            => Spots.Add(new Spot { Kind = "switch", Text = name, Value = on ? "on" : "off", Enabled = enabled, Toggle = toggle });

        private string LastText() => Spots.LastOrDefault(spot => spot.Kind == "text" || spot.Kind == "link")?.Text;

        /// <summary>
        /// Hidden, transparent, inside a clipping layout sized to nothing (a collapsed panel), or the
        /// synchronization panel, which sits below the screen's bottom edge until it is translated up.
        /// </summary>
        private static bool IsSeen(VisualElement visual)
            => visual.IsVisible && visual.Opacity > 0
               && !(visual is Layout layout && layout.IsClippedToBounds && (layout.HeightRequest == 0 || layout.WidthRequest == 0))
               && !(visual is SynchronizationPanel && visual.TranslationY >= 0);

        private Action TapOf(View view)
        {
            if (Taps.TryGetValue(view, out var tap)) return tap;
            var recognizers = view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
            // Every tap recognizer fires on one tap, whatever its NumberOfTapsRequired. In Forms
            // on a phone, a recognizer that asks for two taps fires only on a double tap.
            tap = recognizers.Count == 0 ? null : () => recognizers.ForEach(recognizer => recognizer.SendTapped(view));
            return Taps[view] = tap;
        }

        private static IEnumerable<Element> Descendants(Element element)
            => ((IElementController)element).LogicalChildren.SelectMany(child => Enumerable.Prepend(Descendants(child), child));

        private static string Transform(string text, TextTransform transform)
            => transform == TextTransform.Uppercase ? text?.ToUpper(CultureInfo.CurrentCulture)
               : transform == TextTransform.Lowercase ? text?.ToLower(CultureInfo.CurrentCulture) : text;

        private static string Fit(string text, int maxLength) => maxLength >= 0 && text.Length > maxLength ? text.Substring(0, maxLength) : text;
    }
}
