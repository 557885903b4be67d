using log4net;
using System;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Views
{
    /// <summary>
    /// These helpers find row and cell containers under UI virtualization, where off-screen items
    /// have no container until scrolled into view.
    /// </summary>
    public static class DataGridHelper
    {
        #region Fields

        [Obfuscation(Exclude = false)]
        static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        /// <summary>
        /// Retrieves a DataGridCell
        /// </summary>
        /// <param name="dataGrid">DataGrid</param>
        /// <param name="row">Row Index</param>
        /// <param name="column">Column Index</param>
        /// <returns>DataGridCell</returns>
        public static DataGridCell GetCell(this DataGrid dataGrid, int row, int column)
        {
            // A null grid returns null. In GetRow, a bad row index throws from the Items indexer
            // instead.
            if (null == dataGrid)
            {
                return null;
            }

            DataGridRow dataGridRow = GetRow(dataGrid, row);
            if (null != dataGridRow)
            {
                var presenter = GetVisualChild<DataGridCellsPresenter>(dataGridRow);
                if (null == presenter)
                {
                    // Attempt to bring the DataGridCell into view and retrieve a reference to the DataGridCellsPresenter
                    dataGrid.ScrollIntoView(dataGridRow, dataGrid.Columns[column]);
                    presenter = GetVisualChild<DataGridCellsPresenter>(dataGridRow);
                }

                if (null != presenter)
                {
                    var dataGridCell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                    if (null == dataGridCell)
                    {
                        // Attempt to bring the DataGridCell into view and retrieve a reference to it from the DataGridCellsPresenter
                        dataGrid.ScrollIntoView(dataGridRow, dataGrid.Columns[column]);
                        // The column is used as a container index, so it must be in range or
                        // Columns[column] throws before this point.
                        dataGridCell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                    }

                    return dataGridCell;
                }
            }
            return null;
        }

        /// <summary>
        /// Retrieves a DataGridRow
        /// </summary>
        /// <param name="dataGrid">DataGrid</param>
        /// <param name="index">Row Index</param>
        /// <returns>DataGridRow</returns>
        public static DataGridRow GetRow(DataGrid dataGrid, int index)
        {
            DataGridRow dataGridRow = null;

            try
            {
                dataGridRow = (DataGridRow) dataGrid.ItemContainerGenerator.ContainerFromIndex(index);
                if (null == dataGridRow)
                {
                    // Make sure its bring the DataGridRow into view
                    object item = dataGrid.Items[index];
                    dataGrid.ScrollIntoView(item);
                    // UpdateLayout makes the container generator produce the row synchronously, so
                    // the next lookup can succeed.
                    dataGrid.UpdateLayout();
                    dataGridRow = (DataGridRow)dataGrid.ItemContainerGenerator.ContainerFromIndex(index);
                }
            }
            catch (Exception e)
            {
                log.Error(string.Format("DataGridHelper.GetRow failed for index: {0}", index), e);
                // Rethrowing with "throw e" resets the stack trace to this line.
                throw e;
            }

            return dataGridRow;
        }

        /// <summary>
        /// Retrieves the visual child of the parent
        /// </summary>
        /// <typeparam name="T">Visual type you are searching for</typeparam>
        /// <param name="parent">Parent Visual</param>
        /// <returns>Visual Child of parent</returns>
        public static T GetVisualChild<T>(Visual parent) where T : Visual
        {
            // Depth-first search that returns the first match in child order, or null when the
            // parent has no matching descendant.
            T child = default(T);
            int visualCount = VisualTreeHelper.GetChildrenCount(parent);
            for (int visualIndex = 0; visualIndex < visualCount; visualIndex++)
            {
                var visual = (Visual)VisualTreeHelper.GetChild(parent, visualIndex);
                child = visual as T;
                if (null == child)
                {
                    // The search recurses only when the child itself is not a T, so a match is
                    // never searched beneath itself.
                    child = GetVisualChild<T>(visual);
                }

                if (null != child)
                {
                    break;
                }
            }
            return child;
        }
    }
}
