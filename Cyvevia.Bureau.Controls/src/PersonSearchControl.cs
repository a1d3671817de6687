namespace Cyvevia.Bureau.Controls
{
    #region Usings

    using Cyvevia.Bureau.Controls.Common;
    using Cyvevia.Bureau.Controls.Common.Common;
    using Cyvevia.Bureau.Controls.Providers;
    using Cyvevia.Bureau.Controls.Providers.Unity;
    using Cyvevia.Bureau.Controls.Properties;
    using Cyvevia.Base.NjControls.Buttons;
    using Unity;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Threading;

    #endregion

    /// <summary>
    /// The search control. Allows the user to select an entity
    /// </summary>
    public class PersonSearchControl : TextBox
    {
        /// <summary>
        /// The search provider property
        /// </summary>
        public static readonly DependencyProperty SearchProviderProperty = DependencyProperty.Register("SearchProvider", typeof(ISearchProvider), typeof(PersonSearchControl), new PropertyMetadata(null));

        /// <summary>
        /// The characters count property
        /// </summary>
        public static readonly DependencyProperty CharactersCountProperty = DependencyProperty.Register("CharactersCount", typeof(byte), typeof(PersonSearchControl), new PropertyMetadata((byte)3));

        /// <summary>
        /// The search type property
        /// </summary>
        public static readonly DependencyProperty SearchTypeProperty = DependencyProperty.Register("SearchType", typeof(SearchTypes), typeof(PersonSearchControl), new PropertyMetadata(SearchTypes.Clients));

        /// <summary>
        /// The search pattern property
        /// </summary>
        public static readonly DependencyProperty SearchPatternProperty = DependencyProperty.Register("SearchPattern", typeof(SearchPatterns), typeof(PersonSearchControl), new PropertyMetadata(SearchPatterns.WildCard));

        /// <summary>
        /// The highlight result property
        /// </summary>
        public static readonly DependencyProperty HighlightResultProperty = DependencyProperty.Register("HighlightResult", typeof(bool), typeof(PersonSearchControl), new PropertyMetadata(true));

        /// <summary>
        /// The search start delay property
        /// </summary>
        public static readonly DependencyProperty SearchStartDelayProperty = DependencyProperty.Register("SearchStartDelay", typeof(double), typeof(PersonSearchControl), new PropertyMetadata(200.00));

        /// <summary>
        /// The search progress property
        /// </summary>
        public static readonly DependencyProperty IsSearchProgressProperty = DependencyProperty.Register(
            "IsSearchProgress",
            typeof(bool),
            typeof(PersonSearchControl),
            new PropertyMetadata(false));

        /// <summary>
        /// The search entity source property
        /// </summary>
        public static readonly DependencyProperty SearchEntitySourceProperty = DependencyProperty.Register("SearchEntitySource", typeof(ISearchEntity), typeof(PersonSearchControl), new PropertyMetadata((ISearchEntity)null));

        /// <summary>
        /// The is visible extended search
        /// </summary>
        public static readonly DependencyProperty IsVisibleExtendedSearchProperty =
            DependencyProperty.Register("IsVisibleExtendedSearch", typeof(bool), typeof(PersonSearchControl), new PropertyMetadata(false));

        /// <summary>
        /// The extended search command property
        /// </summary>
        public static readonly DependencyProperty ExtendedSearchCommandProperty =
            DependencyProperty.Register("ExtendedSearchCommand", typeof(RoutedCommand), typeof(PersonSearchControl));

        /// <summary>
        /// The search timer
        /// </summary>
        private readonly DispatcherTimer changeTextTimer;

        /// <summary>
        /// Value is device is user input
        /// </summary>
        private bool _isUserInput;

        /// <summary>
        /// Selected value template
        /// </summary>
        private Popup _popup;

        /// <summary>
        /// Search result template
        /// </summary>
        private DataGrid _grid;

        /// <summary>
        /// Current selected value
        /// </summary>
        private string _currentText;

        /// <summary>
        /// Cached data
        /// </summary>
        private CacheItem _cache;

        /// <summary>
        /// The set delete button
        /// </summary>
        private Button _setNullButton;

        /// <summary>
        /// The search button
        /// </summary>
        private Button searchButton;

        /// <summary>
        /// Main office search button
        /// </summary>
        private NjButtonLink _mainOfficeSearchButton;

        /// <summary>
        /// My offices search button
        /// </summary>
        private NjButtonLink _myOfficesSearchButton;

        /// <summary>
        /// Search all button
        /// </summary>
        private NjButtonLink _allSearchButton;

        /// <summary>
        /// Office column
        /// </summary>
        private DataGridColumn officeColumn;

        /// <summary>
        /// Signature column
        /// </summary>
        private DataGridColumn signatureColumn;

        /// <summary>
        /// Client number column
        /// </summary>
        private DataGridColumn clientNrColumn;

        /// <summary>
        /// Initializes static members of the <see cref="PersonSearchControl" /> class.
        /// </summary>
        static PersonSearchControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PersonSearchControl), new FrameworkPropertyMetadata(typeof(PersonSearchControl)));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PersonSearchControl" /> class.
        /// </summary>
        public PersonSearchControl()
        {
            // The interval is read once here, from the registered default of 200 ms, because a
            // value set later through markup or binding arrives after construction; changing
            // SearchStartDelay afterwards does not alter the timer. The cast truncates, so 200.9
            // becomes 200 ms.
            changeTextTimer = new DispatcherTimer(
                new TimeSpan(0, 0, 0, 0, (int)SearchStartDelay),
                DispatcherPriority.Render,
                ChangeTextTimerElapsed,
                this.Dispatcher) { IsEnabled = false };

            // The cache holds the text and value to restore on Escape, on Tab out of the grid and
            // on clearing; it starts empty so a rollback before anything is tracked leaves an
            // empty box and a null value.
            _cache = new CacheItem { Text = string.Empty, Value = null };

            Tag = string.Format(ControlsResources.Result_Count, 0);
            SearchProvider = UnityForControls.CurrentContainer.Resolve<ISearchProvider>();
            // The handler assumes the template has been applied, because _popup is only assigned
            // in OnApplyTemplate; a search that finishes before then dereferences a null popup.
            SearchProvider.OnSearchFinished += (sender, args) =>
                {
                    _popup.IsOpen = true;
                    // The result count is shown through Tag, so the template reads the count from
                    // there; it starts at zero in the constructor.
                    Tag = string.Format(ControlsResources.Result_Count, SearchProvider.SearchResult?.Count() ?? 0);
                    IsSearchProgress = false;
                };

            IsMyOfficesActive = PersonSearchSettings.IsMultiOfficesActivated;
            IsVisibleExtendedSearch = SearchProvider.IsVisibleExtendedSearch();
            // The permission is read once, when the control is constructed.
            CanAccessOtherUsersSensitiveInfo = SearchProvider.CanAccessOtherUsersSensitiveInfo();

            AddHandler(PreviewMouseLeftButtonDownEvent, new MouseButtonEventHandler(SelectivelyIgnoreMouseButton), true);
            AddHandler(GotKeyboardFocusEvent, new RoutedEventHandler(SelectAllText), true);
            AddHandler(MouseDoubleClickEvent, new RoutedEventHandler(SelectAllText), true);
        }

        #region Properties

        /// <summary>
        /// Gets or sets the search provider.
        /// </summary>
        /// <value>The search provider.</value>
        public ISearchProvider SearchProvider
        {
            get
            {
                return (ISearchProvider)GetValue(SearchProviderProperty);
            }

            set
            {
                SetValue(SearchProviderProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the characters count.
        /// </summary>
        /// <value>The characters count.</value>
        public byte CharactersCount
        {
            get
            {
                return (byte)GetValue(CharactersCountProperty);
            }

            set
            {
                SetValue(CharactersCountProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the type of the search.
        /// </summary>
        /// <value>The type of the search.</value>
        public SearchTypes SearchType
        {
            get
            {
                return (SearchTypes)GetValue(SearchTypeProperty);
            }

            set
            {
                SetValue(SearchTypeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the search pattern.
        /// </summary>
        /// <value>The search pattern.</value>
        public SearchPatterns SearchPattern
        {
            get
            {
                return (SearchPatterns)GetValue(SearchPatternProperty);
            }

            set
            {
                SetValue(SearchPatternProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the highlight result.
        /// </summary>
        /// <value>The highlight result.</value>
        public bool HighlightResult
        {
            get
            {
                return (bool)GetValue(HighlightResultProperty);
            }

            set
            {
                SetValue(HighlightResultProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the search start delay.
        /// </summary>
        /// <value>The search start delay.</value>
        public double SearchStartDelay
        {
            get
            {
                return (double)GetValue(SearchStartDelayProperty);
            }

            set
            {
                SetValue(SearchStartDelayProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is search progress.
        /// </summary>
        /// <value><c>true</c> if this instance is search progress; otherwise, <c>false</c>.</value>
        public bool IsSearchProgress
        {
            get
            {
                return (bool)GetValue(IsSearchProgressProperty);
            }

            set
            {
                SetValue(IsSearchProgressProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the name of the search entity.
        /// </summary>
        /// <value>The name of the search entity.</value>
        public ISearchEntity SearchEntitySource
        {
            get
            {
                return (ISearchEntity)GetValue(SearchEntitySourceProperty);
            }

            set
            {
                SetValue(SearchEntitySourceProperty, value);
            }
        }

        /// <summary>
        /// Sets the delete button.
        /// </summary>
        private void SetDeleteButtonButton()
        {
            if (_setNullButton != null)
            {
                // The delete button appears only when clearing is allowed and something is
                // selected.
                if (CanSetNull && SelectedValue != null)
                {
                    _setNullButton.Visibility = Visibility.Visible;
                }
                else
                {
                    _setNullButton.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// Set up the search button.
        /// </summary>
        /// <param name="buttonName">The search button name.</param>
        /// <param name="action">The search button action.</param>
        /// <param name="button">Returned search button.</param>
        private void SetUpSearchButtons(string buttonName, RoutedEventHandler action, out NjButtonLink button)
        {
            button = Template.FindName(buttonName, this) as NjButtonLink;
            if (button != null)
            {
                button.Click += action;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is visible extended search.
        /// </summary>
        /// <value><c>true</c> if this instance is visible extended search; otherwise, <c>false</c>.</value>
        public bool IsVisibleExtendedSearch
        {
            get { return (bool)GetValue(IsVisibleExtendedSearchProperty); }
            set { SetValue(IsVisibleExtendedSearchProperty, value); }
        }

        /// <summary>
        /// The search selected value changed.
        /// </summary>
        /// <param name="d">
        /// The d.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private static void SelectedValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only a change to null empties the text; any other new value leaves the text to the
            // code that set it.
            if (e.NewValue == null)
            {
                (d as PersonSearchControl).Clear();
            }
        }

        /// <summary>
        /// The selected value property
        /// </summary>
        public static readonly DependencyProperty SelectedValueProperty = DependencyProperty.Register("SelectedValue", typeof(object), typeof(PersonSearchControl), new PropertyMetadata(null, SelectedValueChanged));

        /// <summary>
        /// Gets or sets the selected value.
        /// </summary>
        /// <value>The selected value.</value>
        public object SelectedValue
        {
            get
            {
                return GetValue(SelectedValueProperty);
            }

            set
            {
                SetValue(SelectedValueProperty, value);
                // This runs only when the CLR setter is used; a change that comes through a
                // binding skips it, and the delete button is refreshed elsewhere, when the
                // template is applied and when a new tracking object arrives.
                SetDeleteButtonButton();
            }
        }

        /// <summary>
        /// The word list property
        /// </summary>
        public static readonly DependencyProperty WordListProperty = DependencyProperty.Register("WordList", typeof(IEnumerable<string>), typeof(PersonSearchControl), new PropertyMetadata(null));

        /// <summary>
        /// Gets or sets the word list.
        /// </summary>
        /// <value>The word list.</value>
        public IEnumerable<string> WordList
        {
            get
            {
                return (IEnumerable<string>)GetValue(WordListProperty);
            }

            set
            {
                SetValue(WordListProperty, value);
            }
        }

        /// <summary>
        /// The selected value path property
        /// </summary>
        public static readonly DependencyProperty SelectedValuePathProperty = DependencyProperty.Register("SelectedValuePath", typeof(string), typeof(PersonSearchControl), new PropertyMetadata(null));

        /// <summary>
        /// Gets or sets the selected value path.
        /// </summary>
        /// <value>The selected value path.</value>
        public string SelectedValuePath
        {
            get
            {
                return (string)GetValue(SelectedValuePathProperty);
            }

            set
            {
                SetValue(SelectedValuePathProperty, value);
            }
        }

        /// <summary>
        /// The display member path property
        /// </summary>
        public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(PersonSearchControl), new PropertyMetadata(null));

        /// <summary>
        /// Gets or sets the display member path.
        /// </summary>
        /// <value>The display member path.</value>
        public string DisplayMemberPath
        {
            get
            {
                return (string)GetValue(DisplayMemberPathProperty);
            }

            set
            {
                SetValue(DisplayMemberPathProperty, value);
            }
        }

        /// <summary>
        /// The selected item property
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(PersonSearchControl), new PropertyMetadata(null));

        /// <summary>
        /// Gets or sets the selected item.
        /// </summary>
        /// <value>The selected item.</value>
        public object SelectedItem
        {
            get
            {
                return GetValue(SelectedItemProperty);
            }

            set
            {
                SetValue(SelectedItemProperty, value);
            }
        }

        /// <summary>
        /// The tracking object property
        /// </summary>
        public static readonly DependencyProperty TrackingObjectProperty = DependencyProperty.Register("TrackingObject", typeof(object), typeof(PersonSearchControl), new PropertyMetadata(null, TrackingPropertyChanged));

        /// <summary>
        /// Handles the PropertyChanged event of the TrackingObject control.
        /// </summary>
        /// <param name="dependencyObject">The dependency object.</param>
        /// <param name="dependencyPropertyChangedEventArgs">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void TrackingPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            var sender = dependencyObject as PersonSearchControl;
            if (sender == null)
            {
                return;
            }

            if (dependencyPropertyChangedEventArgs.OldValue != dependencyPropertyChangedEventArgs.NewValue
                && dependencyPropertyChangedEventArgs.NewValue != null)
            {
                // A new, non-null tracking object marks the current text and value as the
                // committed state that later rollbacks return to. Setting it to null keeps the
                // previous snapshot.
                sender._cache = new CacheItem { Text = sender.Text, Value = sender.SelectedValue };
                sender.SetDeleteButtonButton();
            }
        }

        /// <summary>
        /// Gets or sets the tracking object.
        /// </summary>
        /// <value>The tracking object.</value>
        public object TrackingObject
        {
            get
            {
                return GetValue(TrackingObjectProperty);
            }

            set
            {
                SetValue(TrackingObjectProperty, value);
            }
        }

        /// <summary>
        /// The can set null
        /// </summary>
        public static readonly DependencyProperty CanSetNullProperty =
            DependencyProperty.Register("CanSetNull", typeof(bool), typeof(PersonSearchControl), new PropertyMetadata(false));

        /// <summary>
        /// Gets or sets a value indicating whether this instance can set null.
        /// </summary>
        /// <value><c>true</c> if this instance can set null; otherwise, <c>false</c>.</value>
        public bool CanSetNull
        {
            get
            {
                return (bool)GetValue(CanSetNullProperty);
            }

            set
            {
                SetValue(CanSetNullProperty, value);
            }
        }

        /// <summary>
        /// Water mark value property
        /// </summary>
        public static readonly DependencyProperty WaterMarkValueProperty = DependencyProperty.Register("WaterMarkValue", typeof(string), typeof(PersonSearchControl), new PropertyMetadata(null));

        /// <summary>
        /// Gets or sets the water mark value.
        /// </summary>
        /// <value>The water mark value.</value>
        public string WaterMarkValue
        {
            get
            {
                return (string)GetValue(WaterMarkValueProperty);
            }

            set
            {
                SetValue(WaterMarkValueProperty, value);
            }
        }

        public static readonly DependencyProperty IsMyOfficesActiveProperty =
            DependencyProperty.Register("IsMyOfficesActive", typeof(bool), typeof(PersonSearchControl), new PropertyMetadata(false));

        public bool IsMyOfficesActive
        {
            get
            {
                return (bool)GetValue(IsMyOfficesActiveProperty);
            }

            set
            {
                SetValue(IsMyOfficesActiveProperty, value);
            }
        }

        /// <summary>
        /// Is enable main office search
        /// </summary>
        public static readonly DependencyProperty IsEnableMainOfficeSearchProperty =
            DependencyProperty.Register("IsEnableMainOfficeSearch", typeof(bool), typeof(PersonSearchControl), new PropertyMetadata(false));

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enable main office search.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is enable main office search; otherwise, <c>false</c>.
        /// </value>
        public bool IsEnableMainOfficeSearch
        {
            get
            {
                return (bool)GetValue(IsEnableMainOfficeSearchProperty);
            }

            set
            {
                SetValue(IsEnableMainOfficeSearchProperty, value);
            }
        }

        /// <summary>
        /// Is enable my offices search
        /// </summary>
        public static readonly DependencyProperty IsEnableMyOfficesSearchProperty =
            DependencyProperty.Register("IsEnableMyOfficesSearch", typeof(bool), typeof(PersonSearchControl), new PropertyMetadata(false));

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enable my offices search.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is enable my offices search; otherwise, <c>false</c>.
        /// </value>
        public bool IsEnableMyOfficesSearch
        {
            get
            {
                return (bool)GetValue(IsEnableMyOfficesSearchProperty);
            }

            set
            {
                SetValue(IsEnableMyOfficesSearchProperty, value);
            }
        }

        /// <summary>
        /// Is enable search all
        /// </summary>
        public static readonly DependencyProperty IsEnableSearchAllProperty =
            DependencyProperty.Register("IsEnableSearchAll", typeof(bool), typeof(PersonSearchControl), new PropertyMetadata(false));

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enable search all.
        /// </summary>
        /// <value><c>true</c> if this instance is enable search all; otherwise, <c>false</c>.</value>
        public bool IsEnableSearchAll
        {
            get
            {
                return (bool)GetValue(IsEnableSearchAllProperty);
            }

            set
            {
                SetValue(IsEnableSearchAllProperty, value);
            }
        }

        /// <summary>
        /// Context refresh property
        /// </summary>
        public static readonly DependencyProperty ContextRefreshProperty = DependencyProperty.Register("ContextRefreshValue", typeof(bool), typeof(PersonSearchControl), new PropertyMetadata(false, ContextRefreshChanged));

        /// <summary>
        /// Context refresh changed
        /// </summary>
        /// <param name="dependencyObject">Dependency object</param>
        /// <param name="dependencyPropertyChangedEventArgs">Event arguments</param>
        private static void ContextRefreshChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs dependencyPropertyChangedEventArgs)
        {
            var sender = dependencyObject as PersonSearchControl;
            if (sender != null)
            {
                // Any change of the flag, whichever way it goes, refreshes the provider and resets
                // the scope to the user's own search.
                sender.SearchProvider.Refresh();
                if (sender.SearchEntitySource != null)
                {
                    sender.SearchEntitySource.SearchScope = SearchScopeEnum.CurrentOffice;
                }
            }
        }

        /// <summary>
        /// Gets or sets the context refresh value.
        /// </summary>
        /// <value>
        /// The context refresh value.
        /// </value>
        public bool ContextRefreshValue
        {
            get
            {
                return (bool)GetValue(ContextRefreshProperty);
            }

            set
            {
                SetValue(ContextRefreshProperty, value);
            }
        }

        public static readonly DependencyProperty CanAccessOtherUsersSensitiveInfoProperty =
            DependencyProperty.Register("CanAccessOtherUsersSensitiveInfo", typeof(bool), typeof(PersonSearchControl), new PropertyMetadata(false));

        public bool CanAccessOtherUsersSensitiveInfo
        {
            get
            {
                return (bool)GetValue(CanAccessOtherUsersSensitiveInfoProperty);
            }

            set
            {
                SetValue(CanAccessOtherUsersSensitiveInfoProperty, value);
            }
        }

        #endregion

        #region public Methods

        /// <summary>
        /// Override the method OnApplyTemplate
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _popup = Template.FindName("popup", this) as Popup;

            _grid = (Template.FindName("ResultGrid", this) as DataGrid);
            // The grid is required by the template; unlike the buttons it is not checked for null.
            _grid.SelectionChanged += GridSelectionChanged;
            _grid.KeyUp += GridKeyUp;
            _grid.PreviewKeyDown += GridPreviewKeyDown;
            _grid.MouseDoubleClick += GridMouseDoubleClick;

            officeColumn = _grid.FindName("officeColumn") as DataGridColumn;
            signatureColumn = _grid.FindName("signatureColumn") as DataGridColumn;
            clientNrColumn = _grid.FindName("clientNrColumn") as DataGridColumn;

            _setNullButton = Template.FindName("SetNullButton", this) as Button;

            if (_setNullButton != null)
            {
                _setNullButton.Click += _setNullButton_Click;
            }

            searchButton = Template.FindName("SearchButton", this) as Button;
            if (searchButton != null)
            {
                searchButton.Click += searchButton_Click;
            }

            SetUpSearchButtons("MainOfficeSearchButton", MainOfficeSearch_Click, out _mainOfficeSearchButton);
            SetUpSearchButtons("MyOfficesSearchButton", OfficesSearch_Click, out _myOfficesSearchButton);
            SetUpSearchButtons("AllSearchButton", AllSearch_Click, out _allSearchButton);

            SetDeleteButtonButton();
            // Input counts as typed from here on, so a key release after the template is ready can
            // start a search.
            _isUserInput = true;
        }

        private void SetGridColumns()
        {
            if (SearchEntitySource == null)
            {
                return;
            }

            switch (SearchEntitySource.SearchType)
            {
                case SearchTypes.Clients:
                    // The column references come from the grid's name scope in OnApplyTemplate;
                    // this assumes those columns exist whenever a search entity is set.
                    signatureColumn.Visibility = Visibility.Collapsed;
                    clientNrColumn.Visibility = Visibility.Visible;
                    break;

                case SearchTypes.Administrators:
                    signatureColumn.Visibility = Visibility.Visible;
                    clientNrColumn.Visibility = Visibility.Collapsed;
                    break;

                case SearchTypes.ClientsAndAdministrators:
                    signatureColumn.Visibility = Visibility.Visible;
                    clientNrColumn.Visibility = Visibility.Visible;
                    break;

                default:
                    signatureColumn.Visibility = Visibility.Collapsed;
                    clientNrColumn.Visibility = Visibility.Collapsed;
                    break;
            }
        }

        #endregion

        #region search buttons event handlers

        /// <summary>
        /// Performs the search from the search button
        /// </summary>
        /// <param name="sender">The button sender</param>
        /// <param name="e">The event</param>
        private void searchButton_Click(object sender, RoutedEventArgs e)
        {
            PerformSearch();
        }

        /// <summary>
        /// Start a search in the main office scope
        /// </summary>
        /// <param name="sender">The main offices search button</param>
        /// <param name="e">The event</param>
        private void MainOfficeSearch_Click(object sender, RoutedEventArgs e)
        {
            // Each scope button disables itself and enables the other two, so the scope being
            // shown cannot be asked for again.
            SetSearchButtonsAvailability(
                isMainOfficeSearchEnabled: false,
                isOfficesSearchEnabled: true,
                isAllSearchEnabled: true);
            Search(SearchScopeEnum.CurrentOffice);
        }

        /// <summary>
        /// Start a search in the offices scope
        /// </summary>
        /// <param name="sender">The offices search button</param>
        /// <param name="e">The event</param>
        private void OfficesSearch_Click(object sender, RoutedEventArgs e)
        {
            SetSearchButtonsAvailability(
                isMainOfficeSearchEnabled: true,
                isOfficesSearchEnabled: false,
                isAllSearchEnabled: true);
            Search(SearchScopeEnum.LocationSettings);
        }

        /// <summary>
        /// Start a search in the all
        /// scope
        /// </summary>
        /// <param name="sender">The all search button</param>
        /// <param name="e">The event</param>
        private void AllSearch_Click(object sender, RoutedEventArgs e)
        {
            SetSearchButtonsAvailability(
                isMainOfficeSearchEnabled: true,
                isOfficesSearchEnabled: true,
                isAllSearchEnabled: false);
            Search(SearchScopeEnum.AllOffices);
        }

        /// <summary>
        /// Performs the search.
        /// </summary>
        /// <param name="isMainOfficeSearchEnabled">
        /// The is Main Office Search Enabled.
        /// </param>
        /// <param name="isOfficesSearchEnabled">
        /// The is Offices Search Enabled.
        /// </param>
        /// <param name="isAllSearchEnabled">
        /// The is All Search Enabled.
        /// </param>
        private void SetSearchButtonsAvailability(
            bool isMainOfficeSearchEnabled = true,
            bool isOfficesSearchEnabled = true,
            bool isAllSearchEnabled = true)
        {
            IsEnableMainOfficeSearch = isMainOfficeSearchEnabled;
            IsEnableMyOfficesSearch = isOfficesSearchEnabled;
            IsEnableSearchAll = isAllSearchEnabled;
        }

        /// <summary>
        /// Performs the search.
        /// </summary>
        private void Search(SearchScopeEnum scope)
        {
            IsSearchProgress = true;
            // This does the same as PerformSearch, with the scope chosen by the button instead of
            // the own scope.
            SearchEntitySource.Value = Text;
            SearchEntitySource.SearchScope = scope;
            SearchProvider.StartSearch(SearchEntitySource);

            SetGridColumns();
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Handles the Click event of the _setNullButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void _setNullButton_Click(object sender, RoutedEventArgs e)
        {
            // Rollback first restores the cached state and closes the popup; the box is then
            // emptied, and a null value clears it again through SelectedValueChanged and hides the
            // delete button.
            RollbackData();
            Clear();
            SelectedValue = null;
        }

        /// <summary>
        /// Gridwview mouce doubble click event handler
        /// </summary>
        /// <param name="sender">The grid.</param>
        /// <param name="e">The event.</param>
        private void GridMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            var grid = sender as DataGrid;
            if (grid == null)
            {
                return;
            }

            e.Handled = true;
            // The reference comparison skips re-picking the row that is already selected, and an
            // empty selection does nothing.
            if ((SelectedValue != grid.SelectedValue) && (grid.SelectedValue != null))
            {
                Clear();
                // Without DisplayMemberPath the row's ToString is shown; otherwise the named
                // property is read by reflection, so the path must name a public property whose
                // value is not null on the row's type.
                AppendText(string.IsNullOrEmpty(DisplayMemberPath) 
                    ? grid.SelectedItem.ToString() 
                    : grid.SelectedItem.GetType().GetProperty(DisplayMemberPath)
                        .GetValue(_grid.SelectedItem, null).ToString());
                SelectedValue = grid.SelectedValue;

                _popup.IsOpen = false;
                _currentText = Text;
                // After a pick the text came from the grid, not from typing, so the following key
                // release does not start a search with the picked text.
                _isUserInput = false;
                Focus();
            }
        }

        /// <summary>
        /// Handles the PreviewKeyDown event of the GridPreviewKeyDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.KeyEventArgs" /> instance containing the event data.</param>
        private void GridPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Return)
            {
                return;
            }

            var grid = sender as DataGrid;
            if (grid == null)
            {
                return;
            }

            e.Handled = true;
            // Enter in the grid picks the row in the same way as a double click; marking the key
            // as handled keeps the grid from moving to the next row first.
            if ((SelectedValue != grid.SelectedValue) && (grid.SelectedValue != null))
            {
                Clear();
                AppendText(string.IsNullOrEmpty(DisplayMemberPath)
                    ? grid.SelectedItem.ToString()
                    : grid.SelectedItem.GetType().GetProperty(DisplayMemberPath)
                        .GetValue(_grid.SelectedItem, null).ToString());
                SelectedValue = grid.SelectedValue;

                _popup.IsOpen = false;
                _currentText = Text;
                _isUserInput = false;
                Focus();
            }
        }

        /// <summary>
        /// Handle the grid key pressed action.
        /// </summary>
        /// <param name="sender">The grid owner.</param>
        /// <param name="e">The event arguments.</param>
        private void GridKeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter, the arrow keys and Tab affect the state of the pick; any other key
            // released in the grid is ignored.
            if (e.Key != Key.Return && e.Key != Key.Down && e.Key != Key.Up && e.Key != Key.Tab)
            {
                return;
            }

            _isUserInput = false;
            if (e.Key == Key.Tab)
            {
                // Tab out of the grid abandons the browse and restores the committed text and
                // value.
                RollbackData();
                _currentText = _cache.Text;
                return;
            }

            e.Handled = true;
            _currentText = Text;
        }

        /// <summary>
        /// Grids the selection changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The e.</param>
        private void GridSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var dataGrid = sender as DataGrid;
            if (dataGrid == null || dataGrid.SelectedItem == null)
            {
                return;
            }

            // Moving through the rows marks the text as not typed, so the search timer does not
            // fire on it.
            _isUserInput = false;
        }

        /// <summary>
        /// Called when key pressed
        /// </summary>
        /// <param name="e">The key event arguments</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
           // Tab stops any running search and rereads the bound text from the source, which drops
           // typed text that was never picked, before focus moves on.
           if (e.Key == Key.Tab)
           {
                IsSearchProgress = false;
                SearchProvider.StopSearch();
                BindingExpression expression = GetBindingExpression(TextProperty);
                if (expression != null)
                {
                    expression.UpdateTarget();
                }

                MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                _popup.IsOpen = false;
            }
            else
            {
                if (e.Key == Key.Return)
                {
                    // Enter is consumed on key down; the search is started on key up, in OnKeyUp.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Called when key released
        /// </summary>
        /// <param name="e">The real event arguments</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Each key release restarts the delay, so the search runs only after the user has
            // paused for the interval rather than once per keystroke.
            changeTextTimer.Stop();
            // Enter searches only when the text was typed and the grid does not hold focus; after
            // a pick, Enter does nothing here.
            if (e.Key == Key.Return && !_grid.IsFocused && _isUserInput)
            {
                PerformSearch();
                return;
            }

            if (e.Key == Key.Escape)
            {
                RollbackData();
                return;
            }

            if (e.Key == Key.Down)
            {
                if (_grid.Items.Count > 0)
                {
                    _grid.SelectedIndex = 0;
                    // The row container for index 0 must already exist; the cast fails if the grid
                    // has not generated it yet.
                    var row = (DataGridRow)_grid.ItemContainerGenerator.ContainerFromIndex(0);
                    row.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }

                e.Handled = true;
                return;
            }

            // Typing only counts as new input when the text differs from the last text picked or
            // confirmed in the grid; a key that leaves the text unchanged does not start a timed
            // search.
            _isUserInput = !Text.Equals(_currentText);
            changeTextTimer.Start();

            WordList = SplitText(Text);
        }

        /// <summary>
        /// Convert a text with several works to a collection
        /// </summary>
        /// <param name="textToSplit">
        ///   The text to split.
        /// </param>
        /// <returns>
        /// A list with all words
        /// </returns>
        private List<string> SplitText(string textToSplit)
        {
            // Splitting on single spaces gives empty entries for runs of spaces, and a lone hyphen
            // is dropped as well, so "Ann  - Lee" gives ["Ann", "Lee"].
            var splittedText = textToSplit.Split(' ').ToList();
            return splittedText.Where(searchString => !string.IsNullOrEmpty(searchString) && searchString != "-").ToList();
        }

        /// <summary>
        /// Selectively mark as handled mouse button events from the text box.
        /// Marking as handled prevents loss of focused caused by clicking within the text box.
        /// Only mark as handled when focus is lost and when the text box contains text (enough to click into).
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="MouseButtonEventArgs"/> instance containing the event data.</param>
        private static void SelectivelyIgnoreMouseButton(object sender, MouseButtonEventArgs e)
        {
            // The walk goes up from the clicked element to the enclosing TextBox, because the
            // click can land on an inner part of the template.
            DependencyObject parent = e.OriginalSource as UIElement;

            while (parent != null && !(parent is System.Windows.Controls.TextBox))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }

            if (parent != null)
            {
                TextBox textBox = (TextBox)parent;
                if (!textBox.IsKeyboardFocusWithin)
                {
                    // If the text box is not yet focused, give it the focus and
                    // stop further processing of this click event.
                    textBox.Focus();
                    // The first click only gives focus, so the select-all done on focus is not
                    // undone by placing the caret.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Selects route all text.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private static void SelectAllText(object sender, RoutedEventArgs e)
        {
            var textBox = e.OriginalSource as TextBox;
            if (textBox != null)
            {
                textBox.SelectAll();
            }
        }

        #endregion

        /// <summary>
        /// Changes the text timer elapsed.
        /// </summary>
        private void ChangeTextTimerElapsed(object sender, EventArgs eventArgs)
        {
            changeTextTimer.Stop();
            // Three guards: an empty box, text shorter than CharactersCount (with the default of
            // 3, "ab" waits while "abc" searches), or text that did not come from typing, such as
            // text written in after a pick from the grid.
            if (string.IsNullOrEmpty(Text) || (Text.Length < CharactersCount) || !_isUserInput)
            {
                return;
            }

            PerformSearch();
        }

        /// <summary>
        /// Performs the search.
        /// </summary>
        private void PerformSearch()
        {
            // A plain search always uses the user's own scope; it disables only the main office
            // button and offers the two wider scopes.
            SetSearchButtonsAvailability(
                isMainOfficeSearchEnabled: false,
                isOfficesSearchEnabled: true,
                isAllSearchEnabled: true);
            IsSearchProgress = true;
            // The provider receives the SearchEntitySource object itself, with the current text
            // written into it, so SearchEntitySource must be set before any search.
            SearchEntitySource.Value = Text;
            SearchEntitySource.SearchScope = SearchScopeEnum.CurrentOffice;
            SearchProvider.StartSearch(SearchEntitySource);

            SetGridColumns();
        }

        /// <summary>
        /// Rollback the data
        /// </summary>
        private void RollbackData()
        {
            IsSearchProgress = false;
            SearchProvider.StopSearch();
            _popup.IsOpen = false;
            // The value is restored before the text is rewritten; if the cached value is null,
            // SelectedValueChanged clears the box first, and the cached text is then appended.
            SelectedValue = _cache.Value;
            Clear();
            AppendText(_cache.Text);
        }

        /// <summary>
        /// Internal cache class
        /// </summary>
        private class CacheItem
        {
            /// <summary>
            /// Gets or sets the value.
            /// </summary>
            /// <value>The value.</value>
            public object Value { get; set; }

            /// <summary>
            /// Gets or sets the text.
            /// </summary>
            /// <value>The text.</value>
            public string Text { get; set; }
        }
    }
}
