using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.Parsing;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.Core.Commands {
	/// <summary>
	/// Create new group from selected items.
	/// </summary>
	/// <remarks>
	/// Input connectors are put on left side, output connectors on right side of the group.
	/// Input/output connectors are put in ascending order of their Y end coords.
	/// </remarks>
	class CreateGroupFromSelectionCommand : BaseSelCommand {
		internal CreateGroupFromSelectionCommand()
			: base("Create new group from selection") {
			SupportedSelections.Add(typeof (LogicalElementVM));
			SupportedSelections.Add(typeof (VisualTextItemVM));
			IgnorableSelections.Add(typeof(ConSegmentVM));
		}

		protected override bool OnExecute(object parameter) {
            // Get library object used to create Group input/output nodes.
            var parseError = default(string);
			var libraryObjectI = SafePlcApi.Current.LibraryProvider.GetParsedLibraryObject(SpecialNames.IDE_GroupInput, ref parseError);
			var libraryObjectO = SafePlcApi.Current.LibraryProvider.GetParsedLibraryObject(SpecialNames.IDE_GroupOutput, ref parseError);
			if (libraryObjectI == null || libraryObjectO == null) {
				// Can't find group input/output. Do nothing.
				return false;
			}

            // Calc bounds of items to copy-paste to new group.
            var selectedLogical = SelSet.OfType<LogicalElementVM>().ToList();
			// An item moves only if one of its visuals accepts drops into group sheets (a null
			// scheme list accepts any); a terminal-in whose terminal-outs span several sheets
			// stays, and terminal-outs never move on their own because they follow their
			// terminal-in.
			var itemsToMove = selectedLogical.Where(logE => {
                    // Allow only items which can be dropped in Groups.
                    bool bAllowItem;
                    if (!logE.VisualItemsVM.Any(visE => visE.LibraryDropSchemes == null || visE.LibraryDropSchemes.Contains(SchemeTypeM.Groups))) {
                        bAllowItem = false;
                    }
                    else if (logE is LogicalTerminalInVM && ((LogicalTerminalInVM)logE).TerminalOutChildren.Any() && !((LogicalTerminalInVM)logE).AreAllMyTerminalOutsInTheSameSheet()) {
                        bAllowItem = false;
                    }
                    else {
                        bAllowItem = !(logE is LogicalTerminalOutVM);
                    }

                    return bAllowItem;
                }
            );

			// Selection contains items disallowed to be put inside a group.
			var notMovedItems = selectedLogical.Except(itemsToMove);

            // Takes the first visual that sits on a functional or group scheme; First throws if a
            // moved item has none there.
            var visToMove = itemsToMove.Select(logE => logE.VisualItemsVM.First(visItem => visItem.ParentSchemeVM != null && (visItem.ParentSchemeVM.SchemeType == SchemeTypeM.Functional || visItem.ParentSchemeVM.SchemeType == SchemeTypeM.Groups))).Cast<VisualCanvasItemVM>();
			// Add text items of selection to visItems.
			visToMove = visToMove.Concat(SelSet.OfType<VisualTextItemVM>());
			
			// Add all visuals of Terminal out children to visItems.
            var visTermOutsToMove = new List<VisualItemVM>();
            // Terminal-outs go with their terminal-in, so their visuals are counted in the bounds
            // and the move.
            foreach (var termin in itemsToMove.OfType<LogicalTerminalInVM>()) {
                foreach (var termout in termin.TerminalOutChildren) {
                    visTermOutsToMove.Add(termout.VisualTerminalOut);
                }
            }

			if (visTermOutsToMove.Any()) {
				visToMove = visToMove.Concat(visTermOutsToMove);
			}

			// Empty when nothing allowed was selected, e.g. only terminal-outs; Min and Max below
			// would throw on an empty sequence.
			if (!visToMove.Any()) {
				SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(SpecialNames.IDS_Not_Selected_Items_To_New_Group,
					SpecialNames.IDS_Warning, MessageBoxButton.OK,
					MessageBoxImage.Exclamation);
				return false;
			}

			// Bounds span every visual to move, in absolute coordinates.
			var left = visToMove.Min(e => e.AbsLeft);
			var top = visToMove.Min(e => e.AbsTop);
			var right = visToMove.Max(e => e.AbsLeft + e.Width);
			var bottom = visToMove.Max(e => e.AbsTop + e.Height);

			// Calc new group pos.
			var posX = (left + right) / 2.0;
			var posY = (top + bottom) / 2.0;

			// Selection width, later used to derive the vertical spacing of output interfaces.
			var widthGroupFunctional = right - left;

			// Get library object used to create Group with PLC device.
			// Try get library object.
			object libObj =
				SafePlcApi.Current.LibraryProvider.GetParsedLibraryObject(SpecialNames.IDE_New_Group_Functional,
				                                                          ref parseError);


			// Without the library size the drop point stays at the selection centre.
			var libVisItem = libObj as LibraryVisualItem;
			if (libVisItem != null && libVisItem.ElementData != null) {
				var propHeight = libVisItem.ElementData.Property(SpecialNames.IDP_Height) as MVVM.Model.PropertyFloat;

				if (propHeight != null) {
					posY -= propHeight.ValueDouble / 2.0;
				}

				var propWith = libVisItem.ElementData.Property(SpecialNames.IDP_Width) as MVVM.Model.PropertyFloat;

				if (propWith != null) {
					posX -= propWith.ValueDouble / 2.0;
				}
			}

			// Get active sheet.
			var activeSheet = visToMove.First(visE => visE != null).ParentSheetVM;

			// Drop new Group to active sheet @ posX, posY.
			var acceptedLogicalChildVMs = activeSheet.DoLibraryDrop(SpecialNames.IDE_New_Group, new System.Windows.Point(posX, posY));
			var groupVisualVM = acceptedLogicalChildVMs.OfType<VisualGroupVM>().FirstOrDefault();
			if (groupVisualVM == null || groupVisualVM.LogicalGroupVM == null) {
				return false;
			}

			// Get newly created group.
			var logicalGroupVM = groupVisualVM.LogicalGroupVM;

			// Move items to new Group.
			foreach (var logE in itemsToMove) {
				// Remove child from its old parent.
				var oldParentVM = logE.ParentVM;
				oldParentVM.DetachChild(logE);

                // Terminal out children of a moved Terminal in will be detached.
                // And then attached to the moved Terminal in, so that they would be
                // located besides the moved Terminal in, when the whole group is moved.
                // The Terminal in should have only one Terminal out at all times.
                // New group thus has "stolen" Terminal out connections from an appliance.
                var termInVM = logE as LogicalTerminalInVM;
                // Terminal-outs are detached before the terminal-in changes parent and re-attached
                // after it, so they end up in the group next to their terminal-in.
                List<LogicalTerminalOutVM> detachedTerminOuts = null;
                if (termInVM != null && termInVM.TerminalOutChildren.Any()) {
                    detachedTerminOuts = new List<LogicalTerminalOutVM>();
                    foreach (var terOut in termInVM.TerminalOutChildren.ToList()) {
                        termInVM.DetachChild(terOut);
                        detachedTerminOuts.Add(terOut);
                    }
                }

                // A failed attach returns early and leaves the items moved so far inside the
                // group.
                if (!logicalGroupVM.AttachChild(logE)) {
					oldParentVM.AttachChild(logE);
					if (detachedTerminOuts != null) {
						foreach (var terOut in detachedTerminOuts) {
							logE.AttachChild(terOut);
						}
					}
					return false;
				}

                if (detachedTerminOuts != null) {
                    foreach (var terOut in detachedTerminOuts) {
                        logE.AttachChild(terOut);
                    }
                }
            }

			// Re-structure group child items and connections in new located (relative 0;0) items.
			var srcAlveroConSet = new Dictionary<VisualConnectorVM, VisualConnectorVM>();
            var groupSheet = logicalGroupVM.Sheet;
            var itemRestr = new ItemRestructure(groupSheet);
			// The offset of 180 keeps moved items clear of the left column of group inputs; the
			// dictionary is filled with source and destination connector pairs whose connections
			// now cross the group border.
			itemRestr.MoveItems(visToMove, new System.Windows.Point(180, 0) /*offsetToRightSideOfGFP*/,
			                                    false, false, srcAlveroConSet, false);
			
			// Istree se dodaju input/output na group device za sva ispadana povezivanja inputs i outputs koja su napravljena unutar Grupe.
            // Delta Y for output group interfaces.
		    double deltaGroupInterfacesOut = widthGroupFunctional / 60 + 2 /*polu visina output element*/ + 3 /*razmak*/;

            // Loop pair for each src-alvero connectors.
            foreach (var pair in srcAlveroConSet.OrderBy(pair => pair.Key.ParentSheetVM == groupSheet ? pair.Key.AbsTop : pair.Value.AbsTop)
                .ToList())
            {
                // Pairs with no connector on the group sheet are skipped.
                VisualConnectorVM outerConnector;
                VisualConnectorVM interfaceConnector;
                // One connector must be part of group sheet.
                if (pair.Key.ParentSheetVM == groupSheet || pair.Value.ParentSheetVM == groupSheet) {
                    // Obtain group and sheets connectors.
                    outerConnector = pair.Key.ParentSheetVM == groupSheet ? pair.Key : pair.Value;
                    // The connector on the group sheet gets an input or output interface by its
                    // direction; the other connector is linked from outside.
                    interfaceConnector = pair.Key == outerConnector ? pair.Value : pair.Key;

                    // Create a group interface (input on left side, output on right side)
                    // for new group + for outer Sheet.
                    var groupInterfce = outerConnector.IsInput ? logicalGroupVM.AddGroupInterface(libraryObjectI, false, 0) : logicalGroupVM.AddGroupInterface(libraryObjectO, false, (int)deltaGroupInterfacesOut);
                    if (groupInterfce != null) {
                        // Copy connection type (CT4 or CT5 to group interface connector.
                        groupInterfce.GetVisualConnector().ConnectionType = outerConnector.ConnectionType;
                        groupInterfce.GroupVisualConnector.ConnectionType = outerConnector.ConnectionType;

                        // Create connection; groupInterface <--> connector on cloned item.
                        activeSheet.ConnectionManagerVM.CreateConnection(groupInterfce.GroupVisualConnector, interfaceConnector);
                        // Connect group to a connector on original Sheet.
                        groupSheet.ConnectionManagerVM.CreateConnection(groupInterfce.GetVisualConnector(), outerConnector);
                    }
                }
            }			

			// Do OnDrop on moved items.
			foreach (var logE in itemsToMove) {
				// Runs only after all connections exist, so drop handling sees the final layout.
				logE.OnDropped(null, false);
			}

			// Select new group.
			groupVisualVM.MakeSingleSelected();

			// Show a list of elements which were not moved in new group.
			if (notMovedItems.Any()) {
				// Skipped items are listed by name so the user knows what stayed on the sheet.
				var sb = new StringBuilder();
				sb.AppendLine(LocalizationMgr.GetString(SpecialNames.IDS_Were_Not_Moved_To_New_Group, true));
				sb.AppendLine();
				foreach (var logE in notMovedItems) {
					sb.AppendLine(logE.Name);
				}

				SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(sb.ToString(),
				                                                       SpecialNames.IDS_Info, MessageBoxButton.OK,
				                                                       MessageBoxImage.Asterisk);
			}

		    return true;
		}
	}
}
