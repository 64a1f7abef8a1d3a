using System.Windows;



namespace CellTemplateProblem

{
    /// <summary>

    /// Interaction logic for App.xaml

    /// </summary>

    public partial class App : Application

    {

    }

}
