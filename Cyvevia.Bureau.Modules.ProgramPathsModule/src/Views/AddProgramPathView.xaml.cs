namespace Cyvevia.Bureau.Modules.ProgramPathsModule.Source.Views
{
    #region

    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for AddProgramPathView.xaml
    /// </summary>
    public partial class AddProgramPathView : UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AddProgramPathView"/> class.
        /// </summary>
        public AddProgramPathView()
        {
            // Loads the XAML markup for this view. Apart from that, the view has no code of its
            // own.
            this.InitializeComponent();
        }

        #endregion
    }
}
