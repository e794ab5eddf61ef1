using SafePLC.Helper;
using System;
using System.Windows.Input;

namespace SafePLC.Core
{
    /// <summary>
    /// Holds one backup copy entry with its own open and delete commands, so a list of backups can
    /// bind each row's buttons without extra lookup.
    /// </summary>
    public class AutoRecoveryItemWrapper
    {
        /// <summary>
        /// Бэкап-файл.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Дата создания бэкап-файла.
        /// </summary>
        public DateTime WriteDateTime { get; set; }

        /// <summary>
        /// Команда для обработки открытия бэкап-файла.
        /// </summary>
        public ICommand OpenCommand { get; set; }

        /// <summary>
        /// Команда для удаления бэкап-файла.
        /// </summary>
        public ICommand DeleteCommand { get; set; }

    }
}
