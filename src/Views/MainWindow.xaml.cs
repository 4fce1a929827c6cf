/*
 * Seeds the model with two sample pay components and shows them in the Components list with the
 * first selected. It also hooks the generate button to WriteReport, which rebuilds the model's
 * CalculationComponent dictionary and passes the model to ChildIPATemplate, whose CreatePackage
 * writes the workbook to the path the user picks.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using RallaRio.Models;
using RallaRio.Templates;

namespace RallaRio.Views
{
    /// <summary>
    /// Lists the position's pay components and, for the chosen one, its two grids of
    /// calculations. The report lists each component's CalcComponents1.
    /// </summary>
    public partial class MainWindow : Window
    {
        private readonly TestModel model = new TestModel();

        public MainWindow()
        {
            InitializeComponent();
            model.CompenstaionComponent.Add(Sample(1, "Base Salary", "Market P25", "Market P50", "Market P75"));
            model.CompenstaionComponent.Add(Sample(2, "Annual Bonus", "Target", "Maximum", "Actual"));
            Components.ItemsSource = model.CompenstaionComponent;
            Components.SelectedIndex = 0;
            GenerateButton.Command = new Commands(WriteReport);
        }

        /// <summary>
        /// The first name becomes the one CalcComponents entry and the rest become CalcComponents1,
        /// with values drawn from the id: Sample(2, "Annual Bonus", "Target", "Maximum", "Actual")
        /// gives Target 10%, then Maximum 20% and Actual 21%.
        /// </summary>
        private static CompenstaionComponent Sample(int id, string name, string calculation, params string[] reported)
        {
            return new CompenstaionComponent
            {
                Id = id,
                ComponentName = name,
                CalcComponents = new ObservableCollection<CalculationComponents> { new CalculationComponents { Name = calculation, value = (5 * id) + "%" } },
                CalcComponents1 = new ObservableCollection<CalculationComponents>(reported.Select((n, i) => new CalculationComponents { Name = n, value = (10 * id + i) + "%" }))
            };
        }

        private void WriteReport(object parameter)
        {
            // Rebuilt on every click from each component's CalcComponents1, keyed by Id; the tests
            // show a component missing here makes CreatePackage throw, and ToDictionary throws if
            // two components share an Id.
            model.CalculationComponent = model.CompenstaionComponent.ToDictionary(c => c.Id, c => c.CalcComponents1.ToList());
            var dialog = new SaveFileDialog { Filter = "Excel workbook (*.xlsx)|*.xlsx", DefaultExt = ".xlsx" };
            // ShowDialog gives a nullable bool, so a cancelled dialog writes nothing.
            if (dialog.ShowDialog(this) == true)
            {
                new ChildIPATemplate(model).CreatePackage(dialog.FileName);
            }
        }
    }
}
