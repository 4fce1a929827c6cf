/*
 * Holds the data a report template fills in: position details that the constructor sets to fixed
 * sample text, a list of compensation components, and a map from component Id to that component's
 * name/value lines. ChildIPATemplate walks this map to build worksheet rows.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace RallaRio.Models
{
    public class TestModel
    {
        public TestModel()
        {

            PostionNumber = "12345-A";
            PositionTitle = "Test Report";
            BusinesUnitName = "Business Unit Name";
            
            Scope = "Scope";
            IncumbentName = "Jordan Ellis";
            JobDescription = "Test Job Description";
            NumberOfCompanies ="40";
            NumberOfIncumbents="50";
            // Only the component list starts empty. CalculationComponent stays null until it is
            // assigned, and it must hold an entry for each component Id before a template
            // generates rows.
            CompenstaionComponent = new List<CompenstaionComponent>();
        }
        public string PostionNumber { get; set; }
        public string PositionTitle { get; set; }
        public string BusinesUnitName { get; set; }
       
        public string Scope { get; set; }
        public string IncumbentName { get; set; }
        public string JobDescription { get; set; }
        public string NumberOfIncumbents { get; set; }
        public string NumberOfCompanies { get; set; }
        public List<CompenstaionComponent> CompenstaionComponent { get; set; }
        public Dictionary<int,List<CalculationComponents>> CalculationComponent { get; set; }
        

    }

    public class CompenstaionComponent
    {
        /// <summary>
        /// Key used to look up this component's lines in CalculationComponent.
        /// </summary>
        public int Id { get; set; }
        public string ComponentName { get; set; }
        public ObservableCollection< CalculationComponents> CalcComponents { get; set; }
        public ObservableCollection<CalculationComponents> CalcComponents1 { get; set; }


    }

    public class CalculationComponents
    {
        public string Name { get; set; }
        public string value { get; set; }
        public bool IsSelected { get; set; }
    }

 
}
