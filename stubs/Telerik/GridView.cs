// Stand-in for the grid controls, which no registry here serves: only the members that the
// program calls, written from its callers. How the grid draws is not rebuilt.
[assembly: System.Windows.Markup.XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using Telerik.Windows.Controls.GridView;


    /// <summary>
    ///   The units in which a column's width is given
    /// </summary>
    public enum GridViewLengthUnitType
    {
        Auto,
        Pixel,
        Star
    }

    /// <summary>
    ///   A column's width: a value and its unit
    /// </summary>
    public struct GridViewLength
    {
        #region Fields

        private readonly double _value;

        private readonly GridViewLengthUnitType _unitType;

        #endregion

        #region Constructors

        public GridViewLength(double value, GridViewLengthUnitType unitType)
        {
            this._value = value;
            this._unitType = unitType;
        }

        #endregion

        #region Public Properties

        public double Value
        {
            get { return this._value; }
        }

        public GridViewLengthUnitType UnitType
        {
            get { return this._unitType; }
        }

        #endregion
    }

    /// <summary>
    ///   A column of the grid; its Width is a dependency property, so a binding follows its changes
    /// </summary>
    public class GridViewColumn : DependencyObject
    {
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(GridViewLength), typeof(GridViewColumn), new PropertyMetadata(new GridViewLength(1, GridViewLengthUnitType.Auto)));

        #region Public Properties

        public GridViewLength Width
        {
            get { return (GridViewLength)this.GetValue(WidthProperty); }
            set { this.SetValue(WidthProperty, value); }
        }

        #endregion
    }

    /// <summary>
    ///   A grid that makes one column for each public property of its items' type
    /// </summary>
    public class RadGridView : ItemsControl
    {
        #region Events

        public event EventHandler<GridViewAutoGeneratingColumnEventArgs> AutoGeneratingColumn;

        #endregion

        #region Methods

        /// <summary>
        /// The columns are made, and AutoGeneratingColumn raised for each, before the assignment of
        /// ItemsSource returns.
        /// </summary>
        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            if (newValue == null)
            {
                return;
            }

            Type itemType = newValue.GetType().GetInterfaces()
                .Where(type => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(type => type.GetGenericArguments()[0])
                .FirstOrDefault() ?? newValue.OfType<object>().Select(item => item.GetType()).FirstOrDefault();
            if (itemType == null)
            {
                return;
            }

            foreach (PropertyInfo property in itemType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                EventHandler<GridViewAutoGeneratingColumnEventArgs> handler = this.AutoGeneratingColumn;
                if (handler != null)
                {
                    handler(this, new GridViewAutoGeneratingColumnEventArgs(new GridViewColumn()));
                }
            }
        }

        #endregion
    }
}

namespace Telerik.Windows.Controls.GridView
{
    using System;


    /// <summary>
    ///   Carries the column that the grid has just made
    /// </summary>
    public class GridViewAutoGeneratingColumnEventArgs : EventArgs
    {
        #region Fields

        private readonly GridViewColumn _column;

        #endregion

        #region Constructors

        public GridViewAutoGeneratingColumnEventArgs(GridViewColumn column)
        {
            this._column = column;
        }

        #endregion

        #region Public Properties

        public GridViewColumn Column
        {
            get { return this._column; }
        }

        #endregion
    }
}
