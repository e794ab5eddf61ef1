/*
 * Compiles every real master device of the active document into a configuration and collects all
 * output in one aggregated InlineCompilerResult, compres2. A missing hardlock stops the command
 * before any device is changed. If master-to-master network validation reports errors, the
 * per-master loop is skipped entirely. Each master goes through ConfigurationMgr creation,
 * optional user-slot compaction, reset, PrepareConfiguration, SchemeCompiler, and a Write followed
 * by a file save. A failure at any of these steps skips only that master. isErrror gathers
 * failures from every step and becomes the document's compilation-dirty flag after the output has
 * been shown, timed and optionally logged.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using imm = SafePLC.MVVM.Model;
using vmm = SafePLC.MVVM.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using simm = System.Windows.Input;
using vmv = SafePLC.MVVM.View;
using SafePLC.Core.Configuration;
using SafePLC.Core.Compiler;
using System.IO;
using static AlneZo.SharedEnums;
using static SafePLC.MVVM.Model.ResourceChecker.ResourceCheckerM;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.ViewModel.Document;
using System.Diagnostics;

namespace SafePLC.Core.Commands
{
    internal sealed class CompileCommand : UndoBaseCommand
    {

        public CompileCommand()
            : base("IDS_Undo_Compile")
        {
        }

        public override bool CanExecute(object parameter)
        {
            if (!base.CanExecute(parameter))
                return false;

            // Enabled only when the active document has a logical tree with at least one real
            // master device.
            return (ActiveDocument.LogicalTreeVM != null && ActiveDocument.LogicalTreeVM.RealMasterDevicesVM.Any());
        }

        protected override bool OnExecute(object parameter)
        {
           if (ActiveDocument == null)
               return false;

            Messenger.Default.Send(new NotificationMessage("ShowCompilationOutput"));

            // A hardlock check result of zero or less counts as no hardlock, so the command stops
            // here after only asking for the output panel to be shown.
            if (SafePlcApi.Current.Hardlock.CheckLock() <= 0)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(LocalizationMgr.GetString("IDS_Hardlock_Not_Found"), 
                    LocalizationMgr.GetString("IDS_Warning"));
                return false;
            }

            var watch = new Stopwatch();
            watch.Start();

            bool isErrror = false;
            SafePlcApi.Current.Main.MessageWindow.AddDiLine(LocalizationMgr.GetString("IDS_Compiling"), MessageKind.Information);
            // Every master's previous configuration is cleared first, so a master that fails below
            // is left with none rather than an earlier result.
            ActiveDocument.LogicalTreeVM.RealMasterDevicesVM.ToList().ForEach(dev => dev.ModelAsLogicalDeviceM.DeviceConfiguration = null);

            // compres2 gathers the text from every stage and every master, and it is the only
            // result that is shown and logged.
            var compres2 = new InlineCompilerResult();
            compres2.Initialize(ActiveDocument);

            var masterNetwork = MainVM.DocVM.LogicalTreeVM.MasterToMasterNetwork;
            if (masterNetwork != null)
            {
                // Network validation runs before any master is compiled. Any non-blank validation
                // text marks the whole compilation as failed and skips the loop below.
                masterNetwork.UpdateProperties(false);
                SchemeCompiler.PrintValidationResults(compres2, masterNetwork);
                if (!string.IsNullOrWhiteSpace(masterNetwork.GetValidationResults(true)))
                {
                    compres2.SetErrorFlag();
                    isErrror = true;
                }
            }


            if (!isErrror)
            {
                // cMaster decides the file naming further down: a single master gets the plain
                // base name, and several masters get an indexed suffix.
                int cMaster = ActiveDocument.LogicalTreeVM.RealMasterDevicesVM.Count();
                int imaster = -1;
                foreach (LogicalDeviceVM masterDeviceVM in ActiveDocument.LogicalTreeVM.RealMasterDevicesVM)
                {
                    // imaster is raised before any step can continue, so it always matches the
                    // master's position even when earlier masters were skipped. The first master
                    // gets 0.
                    imaster++;
                    // Each master gets its own result, which is merged into compres2 later, so its
                    // ErrorOccured reflects only this master.
                    var compres = new InlineCompilerResult();
                    compres.Initialize(ActiveDocument);

                        string error = null;
                        var configurationMgr = new ConfigurationMgr(masterDeviceVM, ref error);
                        // A constructor error skips only this master; the remaining masters are
                        // still compiled.
                        if (!string.IsNullOrEmpty(error))
                        {
                            compres2.Add(error);
                            isErrror = true;
                            continue;
                        }

                        // For Toc configurations, each resource marked DefragSlot has its empty
                        // user slots moved to the end of OwnerUserSlots, and the filled slots keep
                        // their order.
                        if (configurationMgr.IsToc())
                        {
                            foreach (Resource resource in masterDeviceVM.ResourceChecker.Resources)
                                if (resource.DefragSlot)
                                    //zkusit komprimovat user sloty pole
                                {  
                                    var wasUser = false;
                                    for (var i = 0; i < resource.OwnerUserSlots.Count(); i++)
                                        if (resource.OwnerUserSlots[i].SingleUser != null) 
                                        { 
                                            wasUser = true;
                                            break;
                                        }
                                    // Compaction runs only if at least one slot has a user. Each
                                    // pass rotates every empty slot at j to the end and shifts the
                                    // later slots left, and Count-1 passes push all gaps last.
                                    // Example: [A, empty, B] becomes [A, B, empty] at j=1.
                                    if (wasUser)
                                    {
                                        for (var i = 0; i < resource.OwnerUserSlots.Count() - 1; i++)
                                            for (var j = 0; j < resource.OwnerUserSlots.Count() -1; j++)
                                                if (resource.OwnerUserSlots[j].SingleUser == null
                                                    && j < resource.OwnerUserSlots.Count() -1)
                                                {
                                                    var helpSlot = resource.OwnerUserSlots[j];
                                                    for (var k = j; k < resource.OwnerUserSlots.Count() -1; k++)
                                                        resource.OwnerUserSlots[k] = resource.OwnerUserSlots[k + 1];
                                                    resource.OwnerUserSlots[resource.OwnerUserSlots.Count() -1] = helpSlot;
                                                }
                                    }
                                }
                        }
                         

                        //resetuje schemecompiler při kompilaci
                        configurationMgr.ResetConfiguration(masterDeviceVM);

                        // If preparation fails, its message is added and this master is skipped.
                        if (!configurationMgr.OpCodeCompiler.PrepareConfiguration(masterDeviceVM, configurationMgr, ref error))
                        {
                            compres2.Add(error);
                            isErrror = true;
                            continue;
                        }

                        SchemeCompiler.GetCompilerResult(configurationMgr, masterDeviceVM, compres);

                        // A blank line separates the output of consecutive masters; the first
                        // master in the list gets none.
                        if (!object.ReferenceEquals(masterDeviceVM, ActiveDocument.LogicalTreeVM.RealMasterDevicesVM.First()))
                            compres2.Add("\r\n");



                        //hlavicka pro jednotlive programy v compiler view
                        string compilationInfoStatus = "";
                        // The header says whether this master compiled, and it is added before the
                        // master's compiler text is joined into compres2.
                        if (!compres.ErrorOccured)
                        {
                            compilationInfoStatus = LocalizationMgr.GetStringFormat("IDS_Compilation_successfully_finished_Assembler_code",
                                masterDeviceVM.Name);
                            compres2.Add(compilationInfoStatus + "\r\n\r\n");
                        }
                        else   
                        {
                            compilationInfoStatus = LocalizationMgr.GetStringFormat("IDS_Compilation_failed_with_following_errors", 
                                masterDeviceVM.Name);
                            compres2.Add(compilationInfoStatus + "\r\n\r\n");
                        }
                        //Copy Inline compiler result to Device level InlineCompilerResult
                        compres2.JoinCompilerResult(compres);


                        //if not error, zapis byte pole
                        if (compres.ErrorOccured)
                        {
                            isErrror = true;
                            continue;
                        }
                        // Even with no compiler error, any text the earlier calls left in error
                        // stops this master before anything is written.
                        if (!string.IsNullOrEmpty(error))
                        {
                            compres2.Add(error);
                            isErrror = true;
                            continue;
                        }

                        // Only a successful Write leads to a save, placed next to the project file
                        // with its extension removed. Example: Plant.spl with one master saves as
                        // Plant; with three masters, the second saves as Plant_ followed by the
                        // localized Master word and _1.
                        if (configurationMgr.Write(masterDeviceVM, compres.Text, ref error))
                        {
                            if (!string.IsNullOrEmpty(MainVM.CurrentFilePath))
                            {
                                var dot = MainVM.CurrentFilePath.LastIndexOf('.');
                                if (dot != -1)
                                {
                                    var help = MainVM.CurrentFilePath.Substring(0, dot);
                                    if (cMaster == 1)
                                        configurationMgr.SaveToFile(masterDeviceVM, help);
                                    else
                                        configurationMgr.SaveToFile(masterDeviceVM, help + "_" + LocalizationMgr.GetString("IDS_Master") + "_" + imaster);
                                }
                            }
                            else
                                if (Environment.MachineName == "buildhost.example")
                                {
                                    // With no project path, a save happens only on one specific
                                    // machine name, to a fixed testing path, using the same naming
                                    // by master count.
                                    if (cMaster == 1)
                                        configurationMgr.SaveToFile(masterDeviceVM, @"e:\SafePLC\testing\currentConfigurationData");
                                    else
                                        configurationMgr.SaveToFile(masterDeviceVM, @"e:\SafePLC\testing\currentConfigurationData" + 
                                            "_" + LocalizationMgr.GetString("IDS_Master") + "_" + imaster);
                                }

                            //Configurator status message
                            compres2.Add(ConfigurationMgr.Status);
                            // A successful write can still leave a message in error; that message
                            // is shown and counts as a failure.
                            if (!string.IsNullOrEmpty(error))
                            {
                                compres2.Add(error);
                                isErrror = true;
                            }
                        }
                        else
                        {
                            // A failed write still shows the configurator status and the generic
                            // failure line, ahead of the specific error.
                            compres2.Add(ConfigurationMgr.Status);
                            compres2.Add("\r\n" + LocalizationMgr.GetString("IDS_Creating_of_configuration_failed_with_error") + "\r\n");
                            if (!string.IsNullOrEmpty(error))
                            {
                                compres2.Add(error);
                            }
                            isErrror = true;
                        }
                    }
            }

            watch.Stop();
            // Ticks divided by ticks-per-microsecond give microseconds, which are then scaled to
            // seconds. Example: Frequency 10,000,000 and 25,000,000 ticks give 2,500,000 µs, which
            // is 2.5 s.
            double elapsedSec = (watch.ElapsedTicks / (Stopwatch.Frequency / (1000.0 * 1000.0))) * 1e-6;
            MainVM.LogVM.Add("Compilation time: " + elapsedSec.ToString() + " s\r\n");

            // The aggregated output goes to the message window only if that view model exists.
            if (MainVM.MessageWindowVM != null) 
                MainVM.MessageWindowVM.SetCompilationContent(compres2.Inlines);

            // The log is written only for a saved project file that exists and only when the
            // setting asks for it. The extension is replaced with .log, and any write failure is
            // ignored.
            if (!string.IsNullOrEmpty(MainVM.CurrentFilePath)
                && PropertiesProvider.SaveCompilationOutputToLogFile
                  && File.Exists(MainVM.CurrentFilePath))
            {

                var dot = MainVM.CurrentFilePath.LastIndexOf('.');
                if (dot != -1)
                {
                    var log = MainVM.CurrentFilePath.Substring(0, dot) + ".log";
                    try { File.WriteAllText(log, compres2.Text); }
                    catch { }
                }
            }

            // The user is told about failure once for the whole run, however many masters failed.
            if (isErrror)
            {
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(LocalizationMgr.GetString("IDS_Compilation_Failed_See_Message_Window"), 
                    LocalizationMgr.GetString("IDS_Warning"));
                SafePlcApi.Current.Main.MessageWindow.AddDiLine(LocalizationMgr.GetString("IDS_Compilation_Failed_See_Compilation_Output"), 
                    MessageKind.Information);
            }
            else
            {
                // The success line shows the elapsed seconds rounded up, so 2.5 s is shown as 3.
                SafePlcApi.Current.Main.MessageWindow.AddDiLine(
                    string.Format(LocalizationMgr.GetStringFormat("IDS_Compilation_Successful",
                    Math.Ceiling(elapsedSec).ToString("#"))), 
                    MessageKind.Information);
            }

            //Mark compilation dirty caption doc
            ActiveDocument.IsCompilationDirty = isErrror;
            // The command returns true even when compilation failed; the failure is reported
            // through the dialog and the dirty flag instead.
            return true;

        }

    }
}
