/*
 * Fills the grid with sample Person rows when it loads. As the grid auto-generates each column,
 * the window pairs that column with a ColumnMetaData bound to the column's Width and keeps each
 * pair in a list.
 */
namespace WpfApplication2
{
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Data;
    using Telerik.Windows.Controls.GridView;


    /// <summary>
    ///   Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        #region Constructors

        public Window1()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Fields

        private List<ColumnMetaData> columnsData;

        #endregion

        #region Methods

        private void ExampleGridView_Loaded(object sender, RoutedEventArgs e)
        {
            this.columnsData = new List<ColumnMetaData>();

            #region Test Data

            
            var persons = new System.Collections.ObjectModel.ObservableCollection<Person>(){

            new Person{FirstName="Name",LastName="LastName"},
            new Person{FirstName="Name",LastName="LastName"},
            new Person{FirstName="Name",LastName="LastName"},
            new Person{FirstName="Name",LastName="LastName"},
            new Person{FirstName="Name",LastName="LastName"},
            new Person{FirstName="Name",LastName="LastName"},
            new Person{FirstName="Name",LastName="LastName"}
            };

            #endregion
            // This is assigned only after the list exists, because auto-generating columns from
            // Person's public properties calls the handler that adds to the list.
            this.ExampleGridView.ItemsSource = persons;
        }

        private void ExampleGridView_AutoGeneratingColumn(object sender, GridViewAutoGeneratingColumnEventArgs e)
        {
            ColumnMetaData columnMetaData = new ColumnMetaData();
            columnMetaData.Column = e.Column;
            this.columnsData.Add(columnMetaData);
            // The target property is not registered to bind two-way by default, so the width flows
            // one way. Each resize of the column then reaches ColumnMetaData and its change
            // callback.
            Binding binding = new Binding("Width");
            binding.Source = e.Column;

            columnMetaData.SetBinding(
                ColumnMetaData.GridViewColumnWidthProperty, binding);
        }

        #endregion
    }
}
