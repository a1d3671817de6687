namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Views
{
    #region

    using System.Windows.Controls;

    #endregion

    /// <summary>
    ///     Interaction logic for AdminProgramPathsView.xaml
    /// </summary>
    public partial class AdminProgramPathsView : UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        ///     Initializes a new instance of the <see cref="AdminProgramPathsView" /> class.
        /// </summary>
        public AdminProgramPathsView()
        {
            // Loads the XAML markup for this view, which declares the data grid used to list the
            // program paths.
            this.InitializeComponent();
        }

        #endregion
    }
}
