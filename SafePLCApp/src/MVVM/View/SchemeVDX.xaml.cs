using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DevExpress.Xpf.Core;
using SafePLC.Core.Commands;
using SafePLC.Core.Interfaces;

namespace SafePLCApp.MVVM.View
{
    /// <summary>
    /// Interaction logic for SchemeVDX.xaml
    /// </summary>
    public partial class SchemeVDX : UserControl
    {
        #region Поля

        private DispatcherTimer _mouseOverTabTimer; // Таймер наведения над вкладкой
        private DXTabItem _startTabUnderTabMouse;   // По этой вкладке перемещалось мышью с нажатой ЛКМ
        private DXTabItem _currentTabUnderTabMouse; // Эту вкладку в данный момент наводит мышь

        #endregion

        #region Конструктор

        /// <summary>
        /// Конструктор
        /// </summary>
        public SchemeVDX()
        {
            InitializeComponent();
        }

        #endregion

        #region Обработчики событий

        /// <summary>
        /// Входим в область действия вкладки
        /// </summary>
        private void TabItem_DragEnter(object sender, DragEventArgs e)
        {
            // Если перемещаем лист - отсчитываем время наведения на вкладку
            if (sender is DXTabItem)
            {
                object dataContext = (sender as DXTabItem).DataContext;
                if (dataContext is ISheetVM)
                {
                    // The timer is created lazily on the first drag over a sheet tab. Later
                    // entries reuse it and restart the full 500 ms count.
                    if (_mouseOverTabTimer == null)
                    {
                        _mouseOverTabTimer = new DispatcherTimer();
                        _mouseOverTabTimer.Tick += OnMouseOverTabTimeElapsed;
                        _mouseOverTabTimer.Interval = TimeSpan.FromMilliseconds(500);
                    }
                    else
                    {
                        _mouseOverTabTimer.Stop();
                    }

                    _mouseOverTabTimer.Start();

                    // This records the tab where the count started. Tabs that are not sheets
                    // neither start the timer nor change this reference.
                    _startTabUnderTabMouse = sender as DXTabItem;
                }
            }
        }

        /// <summary>
        /// Выходим из области действия вкладки
        /// </summary>
        private void TabItem_DragLeave(object sender, DragEventArgs e)
        {
            // Сброс таймера и указателей
            if (_mouseOverTabTimer != null)
            {
                _mouseOverTabTimer.Stop();
            }

            _startTabUnderTabMouse = null;
            _currentTabUnderTabMouse = null;
        }

        /// <summary>
        /// Перемещаемся по вкладкам
        /// </summary>
        private void TabItem_DragOver(object sender, DragEventArgs e)
        {
            // DragOver fires repeatedly while the pointer is over a tab. Once it lands on a
            // different tab, the start tab is cleared, so the pending tick will not activate
            // either tab.
            _currentTabUnderTabMouse = sender as DXTabItem;

            if (!Equals(_currentTabUnderTabMouse, _startTabUnderTabMouse))
            {
                _startTabUnderTabMouse = null;
            }
        }

        /// <summary>
        /// Истекло время ожидания перед активацией вкладки при перетаскивании
        /// </summary>
        private void OnMouseOverTabTimeElapsed(object sender, EventArgs e)
        {
            // Stopping makes each entry produce one tick, so a tab is brought forward at most once
            // per entry.
            if (_mouseOverTabTimer != null)
            {
                _mouseOverTabTimer.Stop();
            }

            // Если мышь все еще над той же вкладкой, с которой перемещается лист - активируем ее
            if (_currentTabUnderTabMouse != null && Equals(_startTabUnderTabMouse, _currentTabUnderTabMouse))
            {
                var sheetVM = _currentTabUnderTabMouse.DataContext as ISheetVM;
                if (sheetVM != null)
                {
                    // Активируем вкладку
                    sheetVM.BringToView();
                }
            }

            // Both references are cleared so a later tick cannot act on this drag.
            _currentTabUnderTabMouse = null;
            _startTabUnderTabMouse = null;
        }

        /// <summary>
        /// The control never hides the tab itself. The sheet's close command decides, and the tab
        /// stays if the sheet is not closed.
        /// </summary>
        private void TabControl_TabHiding(object sender, TabControlTabHidingEventArgs e)
        {
            // Отменяем скрытие листа
            e.Cancel = true;

            // Пробуем закрыть лист
            DXTabControl tabControl = sender as DXTabControl;
            if (tabControl != null)
            {
                // The index is turned into the container so its DataContext can be read.
                DXTabItem tabItem = tabControl.GetTabItem(e.TabIndex);
                if (tabItem != null && tabItem.DataContext != null && tabItem.DataContext is ISheetVM)
                {
                    ISheetVM sheetVM = tabItem.DataContext as ISheetVM;
                    sheetVM.CloseCommand.Execute(null);
                }
            }
        }

        /// <summary>
        /// New sheets come only from AddNewSheetCommand. The control's own tab is always cancelled,
        /// even when the command cannot run.
        /// </summary>
        private void TabControl_TabAdding(object sender, TabControlTabAddingEventArgs e)
        {
            DXTabControl tabControl = sender as DXTabControl;
            if (tabControl != null && tabControl.DataContext is ISchemeVM)
            {
                ISchemeVM schemeVM = (ISchemeVM)tabControl.DataContext;
                if (schemeVM != null && Commands.AddNewSheetCommand.CanExecute(schemeVM))
                {
                    Commands.AddNewSheetCommand.Execute(schemeVM);
                }
            }

            // Отменяем добавление вкладки - тут не нужно. Специальная команда
            e.Cancel = true;
        }

        #endregion
    }
}
