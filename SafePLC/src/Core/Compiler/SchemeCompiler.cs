/*
 * Compiles the logical blocks under a master device into a text listing of assembly-style code,
 * written to an ICompilerResult. GetCompilerResult clears and reassigns connector symbol
 * addresses, then splits the blocks into ordered groups: logical devices first, then one upstream
 * chain per output block ordered by a process-image bit index, then any leftovers. It refreshes
 * properties and prints validation reports, and stops before emitting code if the master device
 * reports errors. It writes a header with the device ID table and a timestamp, resets addresses
 * again and compiles each group in dependency order through CompileBlocks; FillMXRegisters swaps
 * placeholder symbols in each block's code for generated addresses. A single
 * SymbolAddressGenerator is shared across all groups, and its final count is checked against the
 * device's MX capacity.
 */
using System.Windows;
using SafePLC.MVVM.Model;
using System.Linq;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using ConnectionClassLibrary;
using SafePLC.Core.Configuration;
using SafePLC.Core.VirtualDevice;
using System.Text;
using System.Collections.Generic;
using System;
using SafePLC.MVVM.Model.ResourceMX;
using SafePLC.MVVM.Model.Functional.SafePLC;
using SafePLC.MVVM.Model.Manager;
using SafePLC.MVVM.ViewModel.Document.Functional.SafePLC;
using System.Windows.Forms;
using SafePLC.MVVM.Messages;
using SafePLC.MVVM.ViewModel.Document.LogicalBlock;
using SafePLC.Core.Compiler.OpCode;
using SafePLC.MVVM.Model.Functional.SafePLC.Profile;

namespace SafePLC.Core.Compiler
{
    internal static class SchemeCompiler
    {
        public const bool GenerateTheSameAssemblyCodeTheirCompiler = true;

        /// <summary>
        /// Drives the whole compile. The order matters: addresses are reset, blocks are sorted,
        /// properties are refreshed, validation is checked, and only then is code emitted. Each
        /// early return sets the error flag and leaves the listing unfinished.
        /// </summary>
        public static void GetCompilerResult(ConfigurationMgr configurationMgr, LogicalDeviceVM masterDevice, ICompilerResult compilerResult)
        {   
            if (masterDevice == null)
            {
                compilerResult.Add("Error: Master device was not found!");
                compilerResult.SetErrorFlag();
                return;
            }

            // One generator serves every block compiled below, so generated addresses keep
            // counting up across groups instead of restarting per block.
            SymbolAddressGenerator symbolAddressGenerator = new SymbolAddressGenerator(masterDevice.GetStartMXAddressIndex(), masterDevice.GetTimeMonitoredCount());
           
            // A fresh list; SortBlockAccordingConnectionsAndOutputs empties it while distributing
            // its blocks into groups.
            List<LogicalElementVM> blocksToCompile = masterDevice.GetAllDescendantsAs<LogicalElementVM>().ToList();

            // Connector addresses are cleared on every block before any are assigned, so an
            // address left from a previous run cannot count as already assigned.
            masterDevice.ClearSymbolAddressOfConnectors();
            foreach (LogicalElementVM block in blocksToCompile)
            {
                block.ClearSymbolAddressOfConnectors();
            }

            // At this stage only devices get connector addresses; other blocks get theirs from the
            // shared generator when CompileBlock runs.
            masterDevice.AssignSymbolAddressForConnectors();
            foreach (LogicalDeviceVM logicalDevice in blocksToCompile.OfType<LogicalDeviceVM>())
            {
                logicalDevice.AssignSymbolAddressForConnectors();
            }

            List<List<LogicalElementVM>> sortedBlocks = null;
            SortBlockAccordingConnectionsAndOutputs(masterDevice, configurationMgr, blocksToCompile, out sortedBlocks);

			// Properties are refreshed on the master and on every sorted block before any
			// validation text is read below.
			masterDevice.UpdateProperties(false);
			foreach (List<LogicalElementVM> sortedBlockIterator in sortedBlocks)
			{
				foreach (LogicalElementVM block in sortedBlockIterator)
				{
					block.UpdateProperties(false);
				}
			}

            // Reports are printed for every block, but only the master device's own result decides
            // whether compilation stops here.
            PrintValidationResults(compilerResult, masterDevice);
            foreach (List<LogicalElementVM> sortedBlocksIterator in sortedBlocks)
			{
				foreach (LogicalElementVM block in sortedBlocksIterator)
				{
					PrintValidationResults(compilerResult, block);
				}
			}

            if (!string.IsNullOrWhiteSpace(masterDevice.GetValidationResults(true)))
            {
                compilerResult.SetErrorFlag();
                return;
            }

            compilerResult.Add("// ---------- " + LocalizationMgr.GetStringFormat("IDS_Code_for_device", masterDevice.Name) + " ----------\r\n");

            string errorStr = "";
            // A null map means the ID table could not be built; the error text filled into
            // errorStr is not added to the listing.
            Dictionary<int, int> addrsIdMap = OpCodeCompiler.GetLogicalDeviceAddressToDeviceIdMap(masterDevice, ref errorStr);
            if (addrsIdMap == null)
            {
                compilerResult.Add("Error: Cannot create Device ID table!");
                compilerResult.SetErrorFlag();

                return;
            }

            compilerResult.Add("// " + LocalizationMgr.GetString("IDS_Device_Id_table", true) + " ");
            string addrsIdMapStr = "";
            // Joins the map as "key: value" pairs separated by commas; for example, entries 1→5
            // and 2→7 give "1: 5, 2: 7".
            foreach (var addrsIdMapKeyValue in addrsIdMap)
            {
                if (!string.IsNullOrEmpty(addrsIdMapStr))
                {
                    addrsIdMapStr += ", ";
                }
                addrsIdMapStr += addrsIdMapKeyValue.Key + ": " + addrsIdMapKeyValue.Value;
            }
            compilerResult.Add(addrsIdMapStr + "\r\n");
            
            compilerResult.Add("// ");
            // Day.month.year with 24-hour time, taken from the local clock when the listing is
            // built.
            compilerResult.Add(string.Format("{0:d.M.yyyy HH:mm:ss}", DateTime.Now));
            compilerResult.Add("\r\n\r\n");


            if (masterDevice.IsCompact)
            {
                compilerResult.Add("// " + LocalizationMgr.GetString("IDS_3_initialization_OP_Code_commands", true) + "\r\n");
            }
            
            // Addresses are reset a second time so compilation starts with only device connectors
            // assigned, whatever earlier steps left behind; iterating sortedBlocks still reaches
            // every block, because sorting puts unclaimed blocks into a final group.
            masterDevice.ClearSymbolAddressOfConnectors();
            foreach (List<LogicalElementVM> sortedBlocksIterator in sortedBlocks)
            {
                foreach (LogicalElementVM block in sortedBlocksIterator)
                {
                    block.ClearSymbolAddressOfConnectors();
                }
            }

            masterDevice.AssignSymbolAddressForConnectors();
            foreach (List<LogicalElementVM> sortedBlocksIterator in sortedBlocks)
            {
                foreach (LogicalDeviceVM logicalDevice in sortedBlocksIterator.OfType<LogicalDeviceVM>())
                {
                    logicalDevice.AssignSymbolAddressForConnectors();
                }
            }

			// Collects whatever each group's compile pass leaves behind, to be reported as
			// warnings after all groups are done.
			LinkedList<LogicalElementVM> notCompiledBlocks = new LinkedList<LogicalElementVM>();
            foreach (List<LogicalElementVM> sortedBlocksIterator in sortedBlocks)
            {
				LinkedList<LogicalElementVM> filteredBlocks = new LinkedList<LogicalElementVM>();
				foreach (LogicalElementVM block in sortedBlocksIterator)
				{
					// Only blocks of these logical types are passed on to CompileBlocks;
					// everything else in the group is dropped from compilation.
					if (block.IsAnyLogTypeOf("LogicalBlock", "SafeMonitoringBlock", "MutingFunction", "TimerBlock", "FunctionalInput", "FunctionalOutput", "SDBusGroupPeripheral", "InputPeripheral", "OutputPeripheral","ProfileBlock"))
					{
						filteredBlocks.AddLast(block);
					}
					else if (!(block is LogicalDeviceVM) && !block.IsTerminal)
					{
						// Devices, terminals and these known non-compiled types are skipped
						// without a message; any other type gets a warning linked to the block's
						// Id.
						if (!(block.IsAnyLogTypeOf("Axis", "Group", "Axis", "GroupInput", "GroupOutput", "AnalogAdder", "SafeMonitoringChild", "SDBusElement", "Network", "EncoderPeripheral", "EncoderCombination")))
						{
							compilerResult.Add("// Warning: Block with unknown type " + block.InstanceLogicalType + " was found: ");
                            compilerResult.Add(block.Name + "\r\n", block.Id);			
						}
					}
				}
                    
				// Each group is compiled on its own, so dependency ordering and loop handling
				// apply within a group, while the generator keeps counting across groups.
				CompileBlocks(symbolAddressGenerator, filteredBlocks, compilerResult);
                // CompileBlocks removes entries as it compiles or rejects them, so only blocks
                // still in the list are carried into notCompiledBlocks.
                foreach (LogicalElementVM block in filteredBlocks)
                {
					notCompiledBlocks.AddLast(block);
                }
            }

			compilerResult.Add("\n");
			PrintNotCompiledBlocks(notCompiledBlocks, compilerResult);
					
			#region Print MX info

			{
				// Usage percentage, for example 150 used of 600 gives 25.0; with a capacity of
				// zero the double division gives Infinity, or NaN when nothing is used, instead of
				// throwing.
				double usedMXAddrsPerc = (double)symbolAddressGenerator.GetCountOfUsedSymbolAddresses() / (double)masterDevice.MXAdressesCount * 100.0;
				string usedMXAddrsPercStr = usedMXAddrsPerc.ToString("F1", System.Globalization.CultureInfo.InvariantCulture);

				compilerResult.AddLine("// " + LocalizationMgr.GetStringFormat("IDS_Used_MX_Addresses", symbolAddressGenerator.GetCountOfUsedSymbolAddresses().ToString(), usedMXAddrsPercStr));

				// The code has already been written by this point; going over capacity only adds a
				// message and raises the error flag.
				if (symbolAddressGenerator.GetCountOfUsedSymbolAddresses() > masterDevice.MXAdressesCount)
				{
					compilerResult.AddLine("// " + LocalizationMgr.GetStringFormat("IDS_Error_MX_address_capacity_is_exceeded", masterDevice.MXAdressesCount.ToString()));

					compilerResult.SetErrorFlag();
				}
			}

			#endregion
		}
	
		/// <summary>
		/// Writes one warning line per block, each linked to the block's Id through the second Add
		/// argument.
		/// </summary>
		private static void PrintNotCompiledBlocks(LinkedList<LogicalElementVM> blocks, ICompilerResult compilerResult)
		{
			foreach (LogicalElementVM block in blocks)
			{
				compilerResult.Add("// Warning: Following block was not compiled: ");
				compilerResult.Add(block.Name + "\r\n", block.Id);
			}
		}

		/// <summary>
		/// Appends a block's validation report to the listing, with each report line indented by
		/// two spaces, followed by a blank line.
		/// </summary>
		public static void PrintValidationResults(ICompilerResult compilerResult, LogicalElementVM block)
		{
			string validationResults = block.GetValidationResults(true).Trim();
                
			// Blank text or a single leftover character is treated as no errors, so a lone
			// separator such as "*" prints nothing.
			if ((string.IsNullOrWhiteSpace(validationResults)) || (validationResults.Length == 1))
			{
				return;
			}

			// Device results are expected to hold a '*' separating the device's own errors (first
			// part) from its children's errors (second part); each part that is not blank gets its
			// own heading.
			if (block is LogicalDeviceVM)
			{
				string[] resultArray = validationResults.Split(new char[] { '*' });

				if (!string.IsNullOrWhiteSpace(resultArray[0]))
				{
					compilerResult.AddLine(LocalizationMgr.GetStringFormat("IDS_Error_Errors_In_Element", block.Name), block.Id);

					// Splits on any line-break style, CRLF, CR or LF, so each message line is
					// indented separately.
					string[] lines = System.Text.RegularExpressions.Regex.Split(resultArray[0], "\r\n|\r|\n");

					foreach (string line in lines)
					{
						compilerResult.Add(string.Format("  {0}\r\n", line));
					}
				}

				if (!string.IsNullOrWhiteSpace(resultArray[1]))
				{
					compilerResult.AddLine(LocalizationMgr.GetStringFormat("IDS_Error_Children_With_Errors_Of_Element", block.Name), block.Id);
					
					string[] lines = System.Text.RegularExpressions.Regex.Split(resultArray[1], "\r\n|\r|\n");

					foreach (string line in lines)
					{
						compilerResult.Add(string.Format("  {0}\r\n", line));
					}
				}
			}
			else
			{
				compilerResult.AddLine(LocalizationMgr.GetStringFormat("IDS_Error_Errors_In_Element", block.Name), block.Id);

				string[] lines = System.Text.RegularExpressions.Regex.Split(validationResults, "\r\n|\r|\n");

				foreach (string line in lines)
				{
					compilerResult.Add(string.Format("  {0}\r\n", line));
				}
			}
			compilerResult.Add("\r\n");
		}

		/// <summary>
		/// Emits the group's blocks in dependency order. Each pass compiles the first block whose
		/// inputs all have addresses, removes it, and starts scanning again from the front. When no
		/// block is ready, the first remaining block is handled as part of a loop or as an error.
		/// The method returns only once the list is empty. Example: with [B, A] where B reads A,
		/// the first pass compiles A and the second compiles B.
		/// </summary>
		private static void CompileBlocks(SymbolAddressGenerator symbolAddressGenerator, LinkedList<LogicalElementVM> blocks, ICompilerResult compilerResult)
		{
			bool cycleState  = false;
			do
			{
				cycleState = false;
				LogicalElementVM compiledBlock = null;
				foreach (LogicalElementVM block in blocks)
				{
					// CompileBlock always returns true, so whether a block is picked depends only
					// on its input addresses being assigned.
					if (block.AllInputConnectorsHaveSymbolAddressAssigned() && CompileBlock(block, symbolAddressGenerator, compilerResult))
					{
						cycleState = true;
						compiledBlock = block;
						break;
					}
				}
				if (compiledBlock != null)
				{
					// The removal happens after the foreach ends, because changing a LinkedList
					// while enumerating it throws InvalidOperationException.
					blocks.Remove(compiledBlock);
				}

				if (!cycleState)
				{
					LogicalElementVM nextBlock = blocks.FirstOrDefault();
					if (nextBlock != null)
					{
						// No block is ready, so an upstream block whose output has no address yet
						// is looked up; if its connectors can be given addresses ahead of its own
						// compilation, the feedback loop is broken there and a warning names that
						// block.
						LogicalElementVM anchestorBlock = nextBlock.GetInputBlockWithNotAssignedSymbolAddress();
						if ((anchestorBlock != null) && anchestorBlock.AssignSymbolAddressForConnectors(symbolAddressGenerator))
						{
							cycleState = true;
							compilerResult.Add("// " + LocalizationMgr.GetString("IDS_Warning_Loop_detected", true) + " ");
							compilerResult.Add(anchestorBlock.Name + "\r\n", (object)anchestorBlock.Id);
						}
						else
						{
							compilerResult.Add("// " + LocalizationMgr.GetString("IDS_Error_Cannot_compile_block", true) + " ");
							compilerResult.Add(nextBlock.Name + "\r\n", (object)nextBlock.Id);
							compilerResult.SetErrorFlag();

							// When the loop cannot be broken, the block is dropped with an error
							// so that later passes still make progress.
							blocks.Remove(nextBlock);
							cycleState = true;
						}
					}
				}
			}
			while (cycleState);
		}

		/// <summary>
		/// Writes a comment header with the block's type label (none for unlisted types) and its
		/// name linked to its Id, then the block's code. Addresses are taken in a fixed order: the
		/// optional start-test address, then MX placeholders, then connector addresses. Changing
		/// this order changes every address after it.
		/// </summary>
		private static bool CompileBlock(LogicalElementVM block, SymbolAddressGenerator symbolAddressGenerator, ICompilerResult compilerResult)
		{
			compilerResult.Add("// ");

			if (block.IsLogTypeOf("InputPeripheral"))
			{
				compilerResult.Add(LocalizationMgr.GetString("IDS_Input_peripheral", true));
			}
			else if (block.IsLogTypeOf("OutputPeripheral"))
			{
				compilerResult.Add(LocalizationMgr.GetString("IDS_Output_peripheral", true));
			}
			else if (block.IsLogTypeOf("SDBusGroupPeripheral"))
			{
				compilerResult.Add(LocalizationMgr.GetString("IDS_SD_Bus_Group_peripheral", true));
			}
			else if (block.IsLogTypeOf("LogicalBlock"))
			{
				compilerResult.Add(LocalizationMgr.GetString("IDS_Logic_block", true));
			}
			else if (block.IsLogTypeOf("TimerBlock"))
			{
				compilerResult.Add(LocalizationMgr.GetString("IDS_Timer_block", true));
			}
			else if (block.IsLogTypeOf("SafeMonitoringBlock"))
			{
				compilerResult.Add(LocalizationMgr.GetString("IDS_Safety_Monitoring", true));
			}
			else if (block.IsLogTypeOf("MutingFunction"))
			{
				compilerResult.Add(LocalizationMgr.GetString("IDS_Muting_Function", true));
			}
			else if (block.IsLogTypeOf("FunctionalInput"))
			{
				compilerResult.Add(LocalizationMgr.GetString("IDS_Functional_Input", true));
			}
			else if (block.IsLogTypeOf("FunctionalOutput"))
			{
				compilerResult.Add(LocalizationMgr.GetString("IDS_Functional_Output", true));
			}
			else if (block.IsLogTypeOf("ProfileBlock"))
			{
				compilerResult.Add(LocalizationMgr.GetString("IDS_Profile", true));
			}
			

			compilerResult.Add(": ");
			compilerResult.Add(block.Name + "\r\n", (object)block.Id);

			// Uses one generator address only when the block has the start-test flag set to true
			// and also carries a property to store the address in.
			if (block.ModelAsElementObjectM.HasDynamicProperty("IDP_Start_Test") && (bool)block["IDP_Start_Test"] && block.ModelAsElementObjectM.HasDynamicProperty("IDP_Start_Test_Symbol_Address"))
			{
				block["IDP_Start_Test_Symbol_Address"] = symbolAddressGenerator.GetNextSymbolAddress();
			}
           
			string assemblyCode = block.GetAssemblyCode();
			FillMXRegisters(ref assemblyCode, symbolAddressGenerator, block.GetResourceIDForCompiler());

			// Connector addresses are assigned only after the internal MX placeholders have taken
			// theirs, and are then written into the code in place of connector references.
			block.AssignSymbolAddressForConnectors(symbolAddressGenerator);
			block.FillSymbolAddressAccordingConnectorsInAssemblyCode(ref assemblyCode);
			compilerResult.Add(assemblyCode);

			return true;
		}

		/// <summary>
		/// True only when the block has no output connectors in either the Functional or the Groups
		/// scheme and at least one input in either; a block with no connectors at all gives false.
		/// </summary>
		private static bool IsOutputBlock(LogicalElementVM block)
		{
			if (block.GetAllConnectorVMsAccordingScheme(SchemeTypeM.Functional).Any(con => !con.IsInput))
			{
				return false;
			}

			if (block.GetAllConnectorVMsAccordingScheme(SchemeTypeM.Groups).Any(con => !con.IsInput))
			{
				return false;
			}

			if (!block.GetAllConnectorVMsAccordingScheme(SchemeTypeM.Functional).Any(con => con.IsInput))
			{
				if (!block.GetAllConnectorVMsAccordingScheme(SchemeTypeM.Groups).Any(con => con.IsInput))
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Depth-first walk up the input connections, adding each block after all its upstream
		/// blocks, so currentBlockList ends up dependency ordered; for example, a chain In → L1 →
		/// Out started from Out yields [In, L1, Out].
		/// </summary>
		private static void CollectBlocks(List<LogicalElementVM> blocksToCompile, List<LogicalElementVM> currentBlockList, List<LogicalElementVM> processingBlocks, LogicalElementVM currentBlock)
		{
			processingBlocks.Add(currentBlock);

			List<VisualConnectorVM> connectorList = currentBlock.GetAllConnectorVMsAccordingScheme(SchemeTypeM.Functional).Where(con => con.IsInput).ToList();
			connectorList.AddRange(currentBlock.GetAllConnectorVMsAccordingScheme(SchemeTypeM.Groups).Where(con => con.IsInput));

			foreach (VisualConnectorVM con in connectorList)
			{
				if (con != null && con.ConnectionVM != null)
				{
					LogicalElementVM inputBlock = con.ConnectionVM.GetRealOutLogicalElement();
					// processingBlocks holds the current recursion path, so a block already on it
					// is not entered again and a feedback loop stops there; blocks missing from
					// blocksToCompile were already taken by an earlier chain or are devices.
					if (inputBlock != null && !processingBlocks.Contains(inputBlock) && blocksToCompile.Contains(inputBlock))
					{
						CollectBlocks(blocksToCompile, currentBlockList, processingBlocks, inputBlock);
					}
				}
			}

			// Removing the block from the shared pool means a block feeding several outputs is
			// placed only in the first chain that reaches it.
			blocksToCompile.Remove(currentBlock);
			currentBlockList.Add(currentBlock);
			processingBlocks.Remove(currentBlock);
		}

        /// <summary>
        /// Builds the groups in compile order: every logical device first, then one chain per
        /// output block in process-image order, then one group with any blocks that no output chain
        /// reached.
        /// </summary>
        private static void SortBlockAccordingConnectionsAndOutputs(LogicalDeviceVM masterDevice, ConfigurationMgr configurationMgr, List<LogicalElementVM> blocksToCompile, out List<List<LogicalElementVM>> sortedBlocks)
		{
			sortedBlocks = new List<List<LogicalElementVM>>();

			List<LogicalElementVM> safePLCBlocks = blocksToCompile.Where(block => block is LogicalDeviceVM).ToList();
			sortedBlocks.Add(safePLCBlocks);
			blocksToCompile.RemoveAll(block => block is LogicalDeviceVM);


			List<LogicalElementVM> outputBlocks = blocksToCompile.Where(block => IsOutputBlock(block)).ToList();
			SortAccordingPI(masterDevice, configurationMgr, outputBlocks);

			foreach (LogicalElementVM outputBlock in outputBlocks)
			{
				List<LogicalElementVM> currentBlockList = new List<LogicalElementVM>();
				List<LogicalElementVM> processingBlocks = new List<LogicalElementVM>();

				CollectBlocks(blocksToCompile, currentBlockList, processingBlocks, outputBlock);

				sortedBlocks.Add(currentBlockList);
			}

			// Blocks not upstream of any output block are still handed on as a final group, so the
			// type filter and compile pass still see them.
			if (blocksToCompile.Any())
			{
				List<LogicalElementVM> notCompiledBlocks = new List<LogicalElementVM>(blocksToCompile);
				sortedBlocks.Add(notCompiledBlocks);
				blocksToCompile.Clear();
			}
		}

        private static ulong GetOutputPITotalBitIntex(LogicalDeviceVM masterDevice, ConfigurationMgr configurationMgr, LogicalElementVM block) 
        {
            string assemblyCode = block.GetAssemblyCode();
            // Empty code falls back to the block's sorting-only code property, and to an empty
            // string if that property is missing or not a string.
            if (string.IsNullOrEmpty(assemblyCode))
            {
                if (block.HasDynamicProperty("IDP_AssemblyCode_For_Sorting_Blocks"))
                {
                    assemblyCode = block["IDP_AssemblyCode_For_Sorting_Blocks"] as string;
                }
                if (assemblyCode == null)
                {
                    assemblyCode = "";
                }
            }
            
            // A separate generator is used here so that sorting does not use up addresses from the
            // shared generator that compilation relies on.
            FillMXRegisters(ref assemblyCode, new SymbolAddressGenerator(1, 64), block.GetResourceIDForCompiler());

            block.FillSymbolAddressAccordingConnectorsInAssemblyCode(ref assemblyCode);
            
            // The operand runs from just after "ST " to the next line break or the end of the
            // text; for example, "LD a\r\nST b\r\n" yields "b". Text ending right after "ST " has
            // no operand.
            int beginIndex = assemblyCode.IndexOf("ST ");
            if (beginIndex == -1 || (beginIndex + 3) >= assemblyCode.Length)
            {
                return ulong.MaxValue;
            }

            // CR is looked for first, then LF, so both CRLF and LF-only endings cut the operand at
            // the line break.
            int length = assemblyCode.IndexOf('\r', beginIndex + 3);
            if (length == -1)
            {
                length = assemblyCode.IndexOf('\n', beginIndex + 3);
            }

            string symbolAddr = null;
            if (length != -1)
            {
                symbolAddr = assemblyCode.Substring(beginIndex + 3, length - (beginIndex + 3));
            }
            else
            {
                symbolAddr = assemblyCode.Substring(beginIndex + 3);
            }

            if ((configurationMgr == null) || (configurationMgr.OpCodeCompiler == null))
            {
                return ulong.MaxValue;
            }

            string errorStr = "";
            var addrToIdMap = OpCodeCompiler.GetLogicalDeviceAddressToDeviceIdMap(masterDevice, ref errorStr);
            var addrToSubIdMap = OpCodeCompiler.GetLogicalDeviceAddressToDeviceSubIdMap(masterDevice, ref errorStr);

            ulong totalBitIndex;
            configurationMgr.OpCodeCompiler.GetCompilationOrderNumberForSymbolAddress(addrToIdMap, addrToSubIdMap, symbolAddr, out totalBitIndex, ref errorStr);
            return totalBitIndex;
        }

        /// <summary>
        /// Orders ascending by bit index and breaks ties by block name, so that blocks with equal
        /// keys, such as several at ulong.MaxValue, still come out in a fixed order even though
        /// List.Sort is unstable.
        /// </summary>
        private static int CompareOutputBlocksAccordingPI(KeyValuePair<ulong, LogicalElementVM> o1, KeyValuePair<ulong, LogicalElementVM> o2)
        {
            if (o1.Key > o2.Key)
            {
                return 1;
            }
            else if (o1.Key < o2.Key)
            {
                return -1;
            }

            return string.Compare(o1.Value.Name, o2.Value.Name);
        }

        /// <summary>
        /// Computes each key once, sorts the pairs and refills the caller's list in place, so the
        /// same list object comes back reordered.
        /// </summary>
        private static void SortAccordingPI(LogicalDeviceVM masterDevice, ConfigurationMgr configurationMgr, List<LogicalElementVM> outputBlocks)
		{
            List<KeyValuePair<ulong, LogicalElementVM>> outputBlocksWithPI  = new List<KeyValuePair<ulong, LogicalElementVM>>();
            foreach (LogicalElementVM outputBlock in outputBlocks)
            {
                outputBlocksWithPI.Add(new KeyValuePair<ulong, LogicalElementVM>(GetOutputPITotalBitIntex(masterDevice, configurationMgr, outputBlock), outputBlock));
            }
            
            outputBlocksWithPI.Sort(CompareOutputBlocksAccordingPI);
            
            outputBlocks.Clear();
            foreach (KeyValuePair<ulong, LogicalElementVM> outputBlockWithPIKeyValue in outputBlocksWithPI)
            {
                outputBlocks.Add(outputBlockWithPIKeyValue.Value);
            }
		}

		/// <summary>
		/// Replaces placeholder symbols in one block's code, in five passes over the text. MX_
		/// symbols get generator addresses. The META/METB/MET group and the MEAA/MEA group read
		/// addresses that the generator advances once per group. MEZ names are rewritten to fixed
		/// dotted forms. SLP_EN names get indexes computed from the resource ID.
		/// </summary>
		private static void FillMXRegisters(ref string code, SymbolAddressGenerator symbolAddressGenerator, int safeMonitoringResourceID)
		{
            // The map exists only for this call, so repeated MX_ names within one block share an
            // address while other blocks get new ones; for example, "MX_A … MX_B … MX_A" uses two
            // addresses, the first one twice.
            Dictionary<string, string> usedMXRegistersMap = new Dictionary<string, string>();

			int findPos = 0;

			do
			{
				int findBeginPos = 0;
				int findEndPos = -1;

				string symbol = GetNextSymbol(code, "MX_", findPos, ref findBeginPos, ref findEndPos);

				if (symbol == null)
				{
					break;
				}

				string symbolAddress = null;
                if (usedMXRegistersMap.ContainsKey(symbol))
				{
					symbolAddress = usedMXRegistersMap[symbol];
				}
				else
				{
					symbolAddress = symbolAddressGenerator.GetNextSymbolAddress();
                    usedMXRegistersMap.Add(symbol, symbolAddress);
				}

				ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);

				// The search resumes just past the inserted address, so the replacement text
				// itself is never scanned again.
				findPos = findBeginPos + symbolAddress.Length;
			}
			while (findPos < code.Length);


			// Within each pass the three prefixes are searched in order from the position after
			// the previous replacement, so a group is expected to appear as META_EN_, then
			// METB_EN_, then MET_; the pass ends when an iteration replaces nothing.
			findPos = 0;
			do
			{
				int findBeginPos = 0;
				int findEndPos = -1;
				int findPosLoc = findPos;

				// GetNextSymbol2 stops the token at '.', so a suffix such as ".3" after the
				// placeholder stays in place after replacement.
				string symbol = GetNextSymbol2(code, "META_EN_", findPos, ref findBeginPos, ref findEndPos);
				if (symbol != null)
				{
					// Each META_EN_ starts a new set; the METB_EN_ and MET_ replacements that
					// follow read addresses from that same set.
					symbolAddressGenerator.GeneteraNextMET();
					string symbolAddress = symbolAddressGenerator.Get_META_EN();
					ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);
					findPos = findBeginPos + symbolAddress.Length;
				}

				symbol = GetNextSymbol2(code, "METB_EN_", findPos, ref findBeginPos, ref findEndPos);
				if (symbol != null)
				{
					string symbolAddress = symbolAddressGenerator.Get_METB_EN();
					ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);
					findPos = findBeginPos + symbolAddress.Length;
				}

				symbol = GetNextSymbol2(code, "MET_", findPos, ref findBeginPos, ref findEndPos);
				if (symbol != null) 
				{
					string symbolAddress = symbolAddressGenerator.Get_MET();
					ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);
					findPos = findBeginPos + symbolAddress.Length;				
				}

				if(findPos == findPosLoc)
				{
					break;
				}
			}
			while (findPos < code.Length);

            // Assignment of analog adders registry
            findPos = 0;
            do
            {
                int findBeginPos = 0;
                int findEndPos = -1;
                int findPosLoc = findPos;

                // Same scheme as the pass before it, with one new set per MEAA_EN_1_, but these
                // tokens run to whitespace, so anything attached after the prefix is replaced
                // along with it.
                string symbol = GetNextSymbol(code, "MEAA_EN_1_", findPos, ref findBeginPos, ref findEndPos);
                if (symbol != null)
                {
                    symbolAddressGenerator.GeneteraNextMEA();
                    string symbolAddress = symbolAddressGenerator.Get_MEAA_EN_1();
                    ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);
                    findPos = findBeginPos + symbolAddress.Length;
                }

                symbol = GetNextSymbol(code, "MEAA_EN_2_", findPos, ref findBeginPos, ref findEndPos);
                if (symbol != null)
                {
                    string symbolAddress = symbolAddressGenerator.Get_MEAA_EN_2();
                    ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);
                    findPos = findBeginPos + symbolAddress.Length;
                }

                symbol = GetNextSymbol(code, "MEA_", findPos, ref findBeginPos, ref findEndPos);
                if (symbol != null)
                {
                    string symbolAddress = symbolAddressGenerator.Get_MEA();
                    ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);
                    findPos = findBeginPos + symbolAddress.Length;
                }

                if (findPos == findPosLoc)
                {
                    break;
                }
            }
            while (findPos < code.Length);

            // Assignment of analog inputs [AI] registry
            findPos = 0;
            do
            {
                int findBeginPos = 0;
                int findEndPos = -1;
                int findPosLoc = findPos;

                string symbol = GetNextSymbol(code, "MEZ_EN_1", findPos, ref findBeginPos, ref findEndPos);
                if (symbol != null)
                {
                    // Fixed rewrites that turn the last underscore into a dot, for example
                    // MEZ_EN_1 becomes MEZ_EN.1; the generator is not involved.
                    string symbolAddress = "MEZ_EN.1";
                    ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);
                    findPos = findBeginPos + symbolAddress.Length;
                }

                symbol = GetNextSymbol(code, "MEZ_EN_2", findPos, ref findBeginPos, ref findEndPos);
                if (symbol != null)
                {
                    string symbolAddress = "MEZ_EN.2";
                    ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);
                    findPos = findBeginPos + symbolAddress.Length;
                }

                symbol = GetNextSymbol(code, "MEZ_EN_3", findPos, ref findBeginPos, ref findEndPos);
                if (symbol != null)
                {
                    string symbolAddress = "MEZ_EN.3";
                    ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);
                    findPos = findBeginPos + symbolAddress.Length;
                }

                symbol = GetNextSymbol(code, "MEZ_1", findPos, ref findBeginPos, ref findEndPos);
                if (symbol != null)
                {
                    string symbolAddress = "MEZ.1";
                    ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);
                    findPos = findBeginPos + symbolAddress.Length;
                }

                if (findPos == findPosLoc)
                {
                    break;
                }
            }
            while (findPos < code.Length);

			findPos = 0;
			do
			{
				int findBeginPos = 0;
				int findEndPos = -1;

				int findPosLoc = findPos;

				// CW ----
				string symbol = GetNextSymbol(code, "SLP_EN_CW", findPos, ref findBeginPos, ref findEndPos);
				if (symbol != null)
				{
					// Indexes come from the resource ID r: CW is 2r−1, CCW is 2r, S is 2r+3 and Q
					// is 2r+4; for r = 1 that gives SLP_EN.1, .2, .5 and .6, and for r = 2 it
					// gives .3, .4, .7 and .8.
					string symbolAddress = "SLP_EN." + (2 * safeMonitoringResourceID - 1);
					ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);
					findPos = findBeginPos + symbolAddress.Length;
				}
				// CCW ---
				symbol = GetNextSymbol(code, "SLP_EN_CCW", findPos, ref findBeginPos, ref findEndPos);
				if (symbol != null)
				{
					string symbolAddress = "SLP_EN." + (2 * safeMonitoringResourceID );
					ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);
					findPos = findBeginPos + symbolAddress.Length;
				}
				// S ------
				symbol = GetNextSymbol(code, "SLP_EN_S", findPos, ref findBeginPos, ref findEndPos);
				if (symbol != null)
				{
					string symbolAddress = "SLP_EN." + (2 * safeMonitoringResourceID + 3);
					ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);
					findPos = findBeginPos + symbolAddress.Length;
				}
				// Q -------
				symbol = GetNextSymbol(code, "SLP_EN_Q", findPos, ref findBeginPos, ref findEndPos);
				if (symbol != null)
				{
					string symbolAddress = "SLP_EN." + (2 * safeMonitoringResourceID + 4);
					ReplaceSymbol(ref code, symbolAddress, findBeginPos, findEndPos);
					findPos = findBeginPos + symbolAddress.Length;
				}

				if (findPos == findPosLoc)
				{
					break;
				}
			}
			while (findPos < code.Length);
		}

		/// <summary>
		/// Finds the first occurrence of the prefix at or after startPos and returns the whole
		/// token up to the next space, tab, CR or LF; for "LD MX_A1 x" with prefix MX_ it sets
		/// begin 3 and end 8 and returns "MX_A1". An end of −1 means the token runs to the end of
		/// the text; when the prefix is not found, only findBeginPos is updated.
		/// </summary>
		private static string GetNextSymbol(string code, string symbolPrefix, int startPos, ref int findBeginPos, ref int findEndPos)
		{
			// Find begin pos of symbol
			findBeginPos = code.IndexOf(symbolPrefix, startPos);
			if (findBeginPos == -1)
			{
				// Is not present - return
				return null;
			}

			// Find end pos of symbol
			findEndPos = code.IndexOfAny(new char[] { ' ', '\t', '\r', '\n' }, findBeginPos);
			if (findEndPos != -1)
			{
				return code.Substring(findBeginPos, findEndPos - findBeginPos);
			}
			else
			{
				return code.Substring(findBeginPos);
			}
		}

		/// <summary>
		/// Same as GetNextSymbol, except that '.' also ends the token; "MET_X.3" yields "MET_X"
		/// with the end index on the dot.
		/// </summary>
		private static string GetNextSymbol2(string code, string symbolPrefix, int startPos, ref int findBeginPos, ref int findEndPos)
		{
			// Find begin pos of symbol
			findBeginPos = code.IndexOf(symbolPrefix, startPos);
			if (findBeginPos == -1)
			{
				// Is not present - return
				return null;
			}

			// Find end pos of symbol
			findEndPos = code.IndexOfAny(new char[] { ' ', '\t', '\r', '\n', '.' }, findBeginPos);
			if (findEndPos != -1)
			{
				return code.Substring(findBeginPos, findEndPos - findBeginPos);
			}
			else
			{
				return code.Substring(findBeginPos);
			}
		}

		/// <summary>
		/// Splices newSymbol over the span from beginPos to endPos; an endPos of −1 means the old
		/// token ran to the end, so nothing follows it.
		/// </summary>
		private static void ReplaceSymbol(ref string code, string newSymbol, int beginPos, int endPos)
		{
			if (endPos != -1)
			{
				code = code.Substring(0, beginPos) + newSymbol + code.Substring(endPos);
			}
			else
			{
				code = code.Substring(0, beginPos) + newSymbol;
			}
		}
	}
}
