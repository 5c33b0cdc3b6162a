/*
 * Pairs a grid column with a dependency property that mirrors the column's width. When a binding
 * pushes a new width in, a static change callback compares the old and new lengths.
 */
namespace WpfApplication2
{
    using System.Windows;
    using Telerik.Windows.Controls;


    /// <summary>
    ///   Container for column's properties, which are calculated from other sources, that will be linked with the value of the column's settings
    ///   </summary>
    public class ColumnMetaData : FrameworkElement
    {
        /// <summary>
        /// Deriving from FrameworkElement lets the object host this property and serve as a binding
        /// target. The default is default(GridViewLength), so a first bound width that differs from
        /// it also raises the callback.
        /// </summary>
        public static readonly DependencyProperty GridViewColumnWidthProperty = DependencyProperty.Register("GridViewColumnWidth", typeof(GridViewLength), typeof(ColumnMetaData), new PropertyMetadata(default(GridViewLength), new PropertyChangedCallback(OnColumnWidthChanges)));

        #region Fields

        /// <summary>
        /// A plain field, not a dependency property, so setting Column raises no callback.
        /// </summary>
        private GridViewColumn _column;

        #endregion

        #region Public Properties

        public GridViewColumn Column
        {
            get { return this._column; }
            set { this._column = value; }
        }

        #endregion

        #region Methods

        public static void OnColumnWidthChanges(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            GridViewLength newWidth = (GridViewLength)e.NewValue;
            GridViewLength oldWidth = (GridViewLength)e.OldValue;
            // Unit type and numeric value are compared separately, so moving from 100 pixels to
            // 100 star units still counts as a change.
            if (newWidth.UnitType != oldWidth.UnitType || newWidth.Value != oldWidth.Value)
            {
            }
        }

        #endregion
    }
}
