/*
 * Defines what the main window offers its presenter, in three groups. Events are raised for user
 * actions such as timeout or interval changes, list clicks and double clicks, context-menu
 * choices, adding or deleting devices, and saving or loading. Methods let the presenter update the
 * window: switch the timer, insert rows, refresh lists, recolor buttons and show Device
 * statistics. Properties read the window's current choices. Presenter receives an IView through
 * its constructor and keeps it in a read-only field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VelsaRex
{
    /// <summary>
    /// Представление главного окна для презентера
    /// </summary>
    public interface IView
    {
        event EventHandler<EventArgs> TimeoutOrIntervalChange;
        event EventHandler<EventArgs> ProgramStart;
        event EventHandler<ExtendedEventArgs> ListViewItemsContextMenuOpening;
        event EventHandler<EventArgs> ButtonSettingsClick;
        event EventHandler<EventArgs> contextMenuStripListViewItems_ItemClick;
        event EventHandler<EventArgs> listViewDeviceSelectIndexChange;
        event EventHandler<MouseEventArgs> ListViewMouseDoubleClick;
        event EventHandler<EventArgs> UpdateSettingsRef;
        /// <summary>
        /// Carries WinForms virtual-mode requests: a ListView in virtual mode asks for each row it
        /// shows by index, and the handler has to fill the Item of these arguments.
        /// </summary>
        event EventHandler<RetrieveVirtualItemEventArgs> listViewItemsRetrieveVirtualItem;
        event EventHandler<EventArgs> LogButtonClick;
        event EventHandler<EventArgs> ViewButtonsClick;
        event EventHandler<EventArgs> OpcButtonsClick;
        event EventHandler<EventArgs> ScanerShowMenuClick;
        event EventHandler<EventArgs> NewItemAddingInListView;
        event EventHandler<EventArgs> DeleteDeviceFromListView;
        event EventHandler<EventArgs> ResetStatistic;
        event EventHandler<EventArgs> Serializable;
        event EventHandler<EventArgs> DeSerializable;
        event EventHandler<ColumnClickEventArgs> ListViewItemColumnClick;
        event EventHandler<DrawListViewSubItemEventArgs> listViewDeviceUpdateColorForItemPutInTag;
        event EventHandler<EventArgs> ListViewItemsContextMenuDeleteGroup;

        void OnOffUpdateTimer(bool onOff);
        void InsertItemInListViewDevice(string[] device);
        void RefreshListView(string listViewName);
        void ChangeButtonColor(Color color, object sender);
        void UpdateStatistic(Device device);
        void UpdateSelectedDevice(List<Device> device);
        void ChangeButtonPic(Object sender);

        decimal WriteReadTimeout { get; set; }
        decimal UpdateInterval { get; set; }
        int? ListViewItemsSelectedItemIndex { get; }
        /// <summary>
        /// Row count of that virtual list; rows are requested only for indexes below it.
        /// </summary>
        int ListViewItemsVirtualListSize { get; set; }
        ListViewItem listViewDeviceSelectedItem { get; }
        int comboBoxFunctionSelectedFunction { get; }
        int textBoxStartItemIndex { get; }
        int comboBoxCountItems { get; }
        DataItem.DataType comboBoxDataType { get; }
    }
}
