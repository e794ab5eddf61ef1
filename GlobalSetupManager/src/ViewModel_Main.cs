using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using InstallerBase;

namespace GlobalSetupManager
{
    /// <summary>
    /// View model of the main window: the package's data model, one tile per component, grouped
    /// in one container per enterprise level, and a timer that keeps their installation status current.
    /// </summary>
    public class ViewModel_Main
    {
        readonly FrameworkElement _parent;
        DispatcherTimer _statusTimer;

        public ViewModel_Main(FrameworkElement parent)
        {
            _parent = parent;
            DataModel = new DataModel_Main();
            CreateComponents();
        }

        public DataModel_Main DataModel { get; private set; }

        public Helper_ComponentList Components { get; private set; }

        public Dictionary<string, LevelContainer> Levels { get; } = new Dictionary<string, LevelContainer>();

        public Panel WorkPanel { get; set; }

        public Point CursorPosition { get; set; }

        public bool IsOnlineLogger { get; set; }

        public string ErrorsOccuredMessage
        {
            get { return Properties.Resources.Text_ErrorsOccuredCheckLog; }
        }

        /// <summary>The closing line of a silent run: which sequence ended.</summary>
        public string SequenceFinishedMessage
        {
            get { return AppEnv.UninstallerMode ? "Uninstallation finished" : "Installation finished"; }
        }

        void CreateComponents()
        {
            Levels.Clear();
            foreach (KeyValuePair<string, Level_type> level in DataModel.EnterpriseSwLevelDic)
                Levels[level.Key] = new LevelContainer(level.Value);

            List<Component> components = new List<Component>();
            foreach (InstallerComponent ic in DataModel.AllComponents)
            {
                Component c = new Component(new ViewModel_Component(_parent, ic));
                components.Add(c);
                string levelId = ic.EnterpriseLevel?.Id;
                if (levelId != null && Levels.ContainsKey(levelId))
                    Levels[levelId].ViewModel.Add(c);
            }
            Components = new Helper_ComponentList(components);
        }

        /// <summary>Shows the level containers, with their component tiles, in the detailed panel.</summary>
        public void RequireInitialShowComponents(Panel detailedPanel)
        {
            detailedPanel.Children.Clear();
            foreach (LevelContainer level in Levels.Values)
                detailedPanel.Children.Add(level);
        }

        /// <summary>Starts the timer that refreshes the installation status of every component every few seconds.</summary>
        public void BaseInitTimer()
        {
            _statusTimer?.Stop();
            _statusTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(5) };
            _statusTimer.Tick += (s, e) =>
            {
                foreach (Component c in Components.List)
                {
                    InstallerComponent ic = c.ViewModel.DataModel.InstallerComponentTag;
                    ThreadPool.QueueUserWorkItem(_ => ic.UpdateInstallationStatus());
                }
            };
            _statusTimer.Start();
        }

        /// <summary>Builds the components again, e.g. after the language changed, into the panels shown so far.</summary>
        public void ReInitViewModel()
        {
            Panel detailedPanel = Levels.Values.Select(l => l.Parent).OfType<Panel>().FirstOrDefault();
            foreach (LevelContainer level in Levels.Values)
                (level.Parent as Panel)?.Children.Remove(level);
            CreateComponents();
            if (detailedPanel != null)
                RequireInitialShowComponents(detailedPanel);
        }
    }
}
