/*
 * Holds one display and hardware configuration in memory, moves it between an XML file and a
 * packed little-endian binary settings block, and builds an EEPROM image from several XML files.
 * The settingsData field is the only state: the constructor fills defaults, LoadDataFromXml
 * overwrites it node by node through the readXMLNode overloads, and SaveDataToXml writes it back
 * under the same element names. GenerateSettingsBin and GenerateSettingsEeprom both go through
 * WriteSettingsBinBlock, which serializes the fields in a fixed order and turns the flag structs
 * into 16-bit masks with the GetUShort helpers. Because the EEPROM path reloads settingsData for
 * each source file, the struct holds the last loaded file's values afterwards.
 */
using System;
using System.Xml;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace LantaLor
{
    /// <summary>
    /// Each flag becomes one bit of the word GetUShortHwConfigFlags returns, following the bit
    /// notes; only bits 0-8 can be set, so the upper seven bits of that word are always zero.
    /// </summary>
    public struct hardwareConfigFlags
    {
        public bool SilentMode;                     //Bit 0
        public bool UpdateViaMicroSD;               //Bit 1
        public bool UpdateViaSDMMC;                 //Bit 2
        public bool UpdateViaUSBHost1;              //Bit 3
        public bool UpdateViaUSBOTG;                //Bit 4
        public bool UpdateViaUSBHost2;              //Bit 5
        public bool UpdateViaEthernet;              //Bit 6
        public bool LcdMode;                        //Bit 7
        public bool LockConsole;                    //Bit 8
    }
    public struct gpioMapping
    {
        public bool gpioA;
        public bool gpioB;
        public bool gpioC;
        public bool gpioD;
        public bool gpioE;
        public bool gpioF;
        public bool gpioG;
        public bool gpioH;
        public bool gpioI;
    }
    /// <summary>
    /// Mixes booleans with a one-letter port name; GetUShortLCDflags packs all of them into one
    /// 16-bit word, turning the letter into a number in bits 7-10.
    /// </summary>
    public struct lcdConfigFlags
    {
        // Small Note about displayed and not displayed settings:
        // - Active/Passive matrix flag is managed by the settings.bin, but stm32f7 does not support it thats why the flag has no meening.
        // - PWM Polarity isn't supported yet so the flag doesn't show up
        // - Waveshare 4,3" LCD has a minimum value of 2 clockcycles for Horizontal Back Porch (HBP) because of the integrated touch controller
        //      greater values has no impact on function just on display color quality.
        //      That will cleared only by using a seperate touch controller. Adapt your settings while keeping the value at min 2 for HBP
        // Invert Vertical Sync Flags
        public bool InvertVerticalSync;             //Bit0
        public bool InvertHorizontalSync;           //Bit1
        public bool InvertPixelClock;               //Bit2
        public bool InvertOutputEnable;             //Bit3
        public bool InvertData;                     //Bit4
        public bool ActivePassiveMatrix;            //Bit5
        public bool PWMPolatity;                    //Bit6
        /// <summary>
        /// Kept as a string so it can travel through XML as a letter; for generating it must be
        /// empty or exactly one character, since GetUShortLCDflags passes any non-empty value, null
        /// included, to Char.Parse, which throws otherwise.
        /// </summary>
        public string BacklightEnableGPIO;          //Bit7 - Bit10      GPIOA:0b000 / GPIOB:0b001 / GPIOC:0b010 / GPIOD:0b011 / GPIOE:0b100 / GPIOF:0b101 / GPIOG:0b110 / GPIOH:0b111
        public bool InvertBacklightEnable;          //Bit11
        //Bit12 - Bit 15: Reserved ...
    }

    /// <summary>
    /// The complete record behind one settings block; the field order here is not the byte order on
    /// disk, which only WriteSettingsBinBlock decides, and commentText never reaches the binary
    /// block at all.
    /// </summary>
    public struct settingsDataStruct
    {
        /// <summary>
        /// BinaryWriter writes a char through its encoding, UTF-8 by default, so each ASCII
        /// validation letter takes exactly one byte at offsets 2 and 3.
        /// </summary>
        public char ValidationIDlow;        //ID to validate the array beginning -> Start Low 
        public char ValidationIDhigh;       //ID to validate the array beginning -> Start High 
        public byte DisplayID;              //Display ID
        /// <summary>
        /// One byte, so at most 255; LoadDataFromXml never reads it, so the block carries whatever
        /// the field holds, 0 from the constructor unless other code assigns it.
        /// </summary>
        public byte Length;                 //Length of settings.bin
        public UInt16 xResolution;          //X-Resolution
        public UInt16 yResolution;          //Y-Resolution
        public UInt16 PixelClock;           //Frequency of the Pixelclock

        public lcdConfigFlags LcdConfigFlags;

        public UInt16 HorizontalSyncWidth;  //Pulse length of the horizontal sync in pixel
        public UInt16 VerticalSyncWidth;    //Pulse length of the vertical sync in lines
        public UInt16 HorizontalFrontPorch; //Pulse length of the front porch of the horizontal sync
        public UInt16 HorizontalBackPorch;  //Pulse length of the back porch of the horizontal sync
        public UInt16 VerticalFrontPorch;   //Pulse length of the front porch of the vertical sync
        public UInt16 VerticalBackPorch;    //Pulse length of the back porch of the vertical sync
        public UInt16 Datalines;            //Number of data lines for display
        public byte acb;                    //Raise value for AC-Bias Signal
        public byte acbi;                   //Number of lines after which the acb signal should be raised

        public gpioMapping gpioDirection;
        public gpioMapping gpioState;
        public hardwareConfigFlags hardwareConfigFlags;
        /// <summary>
        /// Only read from and written to XML; WriteSettingsBinBlock does not emit it.
        /// </summary>
        public string commentText;
    }

    class SettingsDataHandler
    {
        /// <summary>
        /// A struct field rather than a property, so the readXMLNode calls can take its members by
        /// ref and their writes land directly in this instance.
        /// </summary>
        public settingsDataStruct settingsData;
        /// <summary>
        /// Starts from a zeroed configuration with the two validation letters in place and
        /// backlight port G, which GetUShortLCDflags encodes as 7 in bits 7-10, i.e. 0x0380.
        /// </summary>
        public SettingsDataHandler()
        {
            settingsData.ValidationIDlow = 'D';                                     //ID to validate the array beginning -> Start Low 
            settingsData.ValidationIDhigh = 'H';                                    //ID to validate the array beginning -> Start High 
            settingsData.DisplayID = 0;                                             //Display ID
            settingsData.Length = 0;                                                // Length of settings.bin
            settingsData.xResolution = 0;                                           //Resolution in x-direction
            settingsData.yResolution = 0;                                           //Resolution in y-direction
            settingsData.PixelClock = 0;                                            //Frequency of the Pixelclock
            //LCD Config Flags START
            settingsData.LcdConfigFlags.InvertVerticalSync = false;                 //Bit0
            settingsData.LcdConfigFlags.InvertHorizontalSync = false;               //Bit1
            settingsData.LcdConfigFlags.InvertPixelClock = false;                   //Bit2
            settingsData.LcdConfigFlags.InvertOutputEnable = false;                 //Bit3
            settingsData.LcdConfigFlags.InvertData = false;                         //Bit4
            settingsData.LcdConfigFlags.PWMPolatity = false;                        //Bit6
            settingsData.LcdConfigFlags.BacklightEnableGPIO = "G";                  //Bit7 - Bit10    GPIOA:0b000 / GPIOB:0b001 / GPIOC:0b010 / GPIOD:0b011 / GPIOE:0b100 / GPIOF:0b101 / GPIOG:0b110 / GPIOH:0b111
            settingsData.LcdConfigFlags.InvertBacklightEnable = false;              //Bit11
            //LCD Config Flags END
            settingsData.HorizontalSyncWidth = 0;                                   //Pulse length of the horizontal sync in lines
            settingsData.VerticalSyncWidth = 0;                                     //Pulse length of the vertical sync in lines
            settingsData.HorizontalFrontPorch = 0;                                  //Pulse length of the front porch of the horizontal sync
            settingsData.HorizontalBackPorch = 0;                                   //Pulse length of the back porch of the horizontal sync
            settingsData.VerticalFrontPorch = 0;                                    //Pulse length of the front porch of the vertical sync
            settingsData.VerticalBackPorch = 0;                                     //Pulse length of the back porch of the vertical sync
            settingsData.Datalines = 0;                                             //Number of data lines for display
            settingsData.acb = 0;                                                   //Raise value for AC-Bias Signal
            settingsData.acbi = 0;                                                  //Number of lines after which the acb signal should be raised
            //GPIO Direction - Bit is set to "1" = Input -> Bit is set to "0" = Output
            settingsData.gpioDirection.gpioA = false;
            settingsData.gpioDirection.gpioB = false;
            settingsData.gpioDirection.gpioC = false;
            settingsData.gpioDirection.gpioD = false;
            settingsData.gpioDirection.gpioE = false;
            settingsData.gpioDirection.gpioF = false;
            settingsData.gpioDirection.gpioG = false;
            settingsData.gpioDirection.gpioH = false;
            settingsData.gpioDirection.gpioI = false;
            //GPIO State
            settingsData.gpioState.gpioA = false;
            settingsData.gpioState.gpioB = false;
            settingsData.gpioState.gpioC = false;
            settingsData.gpioState.gpioD = false;
            settingsData.gpioState.gpioE = false;
            settingsData.gpioState.gpioF = false;
            settingsData.gpioState.gpioG = false;
            settingsData.gpioState.gpioH = false;
            settingsData.gpioState.gpioI = false;

            settingsData.hardwareConfigFlags.SilentMode = false;
            settingsData.hardwareConfigFlags.UpdateViaMicroSD = false;
            settingsData.hardwareConfigFlags.UpdateViaSDMMC = false;
            settingsData.hardwareConfigFlags.UpdateViaUSBHost1 = false;
            settingsData.hardwareConfigFlags.UpdateViaUSBOTG = false;
            settingsData.hardwareConfigFlags.UpdateViaUSBHost2 = false;
            settingsData.hardwareConfigFlags.UpdateViaEthernet = false;
            settingsData.hardwareConfigFlags.LcdMode = false;
            settingsData.hardwareConfigFlags.LockConsole = false;
            // An empty comment, so SaveDataToXml writes an empty Comment element rather than
            // failing on a missing value.
            settingsData.commentText = String.Empty;

        }
        /// <summary>
        /// FileMode.Create truncates an existing file, so the result holds exactly one block: 32
        /// bytes with bOnlyDisplaySettings true, 44 bytes when the GPIO and hardware words are
        /// added.
        /// </summary>
        public void GenerateSettingsBin(bool bOnlyDisplaySettings, string binFilename)
        {
            // The writer owns the file stream and closes it when the using block ends, also when
            // WriteSettingsBinBlock throws.
            using (BinaryWriter binWriter = new BinaryWriter(File.Open(binFilename, FileMode.Create)))
            {
                WriteSettingsBinBlock(bOnlyDisplaySettings, binWriter);
                      }
        }
        /// <summary>
        /// Builds one file by appending a display-only block per source XML in array order, so each
        /// listed file adds 32 bytes. The output is truncated first; if a later entry is missing,
        /// the run stops and the file keeps only the blocks written so far.
        /// </summary>
        public void GenerateSettingsEeprom(string binFilename, string[] xmlDataSourcesFiles)
        {
            using (BinaryWriter binWriter = new BinaryWriter(File.Open(binFilename, FileMode.Create)))
            {
                for (int i = 0; i < xmlDataSourcesFiles.Length; i++)
                {
                    // Empty entries are skipped without writing anything, so no gap block appears
                    // between neighbouring images.
                    if (xmlDataSourcesFiles[i] != String.Empty)
                    {
                        if (System.IO.File.Exists(xmlDataSourcesFiles[i]))
                        {
                            // LoadDataFromXml overwrites settingsData in place: a whole section
                            // missing from this file keeps the previous file's values, while a
                            // missing single node resets to 0, false or empty.
                            LoadDataFromXml(xmlDataSourcesFiles[i]);

                            // Only the display part is written for each file; the GPIO and
                            // hardware words are left out of every EEPROM block.
                            bool bOnlyDisplaySettings = true;
                            WriteSettingsBinBlock(bOnlyDisplaySettings, binWriter);
                            
                        }
                        else
                        {
                            // Returning from inside the using block still disposes the writer, so
                            // the earlier blocks remain in the file.
                            MessageBox.Show("The File " + xmlDataSourcesFiles[i] + " does not exist! \nGenerating stopped!");
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// BinaryWriter stores multi-byte values little-endian and bytes as one byte each. The
        /// sequence differs from the struct: y before x resolution, vertical before horizontal sync
        /// width, back porch before front porch, acbi before acb. Moving any line shifts every
        /// later offset in the block.
        /// </summary>
        private void WriteSettingsBinBlock(bool bOnlyDisplaySettings, BinaryWriter binWriter)
        {
            // Offsets with the default letters: Length 0, DisplayID 1, letters 2-3, yResolution 4,
            // xResolution 6, LCD flags 8, PixelClock 10, vertical sync 12, horizontal sync 14,
            // horizontal back porch 16, front porch 18, vertical back porch 20, front porch 22,
            // acbi 24, acb 25, Datalines 26.
            binWriter.Write(settingsData.Length);
            binWriter.Write(settingsData.DisplayID);
            binWriter.Write(settingsData.ValidationIDlow);
            binWriter.Write(settingsData.ValidationIDhigh);
            binWriter.Write(settingsData.yResolution);
            binWriter.Write(settingsData.xResolution);
            // The LCD flags take one 16-bit slot at offset 8; an invalid BacklightEnableGPIO makes
            // GetUShortLCDflags throw here, after the first eight bytes are already written.
            ushort LCDflags = GetUShortLCDflags();
            binWriter.Write(LCDflags);
            binWriter.Write(settingsData.PixelClock);
            binWriter.Write(settingsData.VerticalSyncWidth);
            binWriter.Write(settingsData.HorizontalSyncWidth);
            binWriter.Write(settingsData.HorizontalBackPorch);
            binWriter.Write(settingsData.HorizontalFrontPorch);
            binWriter.Write(settingsData.VerticalBackPorch);
            binWriter.Write(settingsData.VerticalFrontPorch);
            binWriter.Write(settingsData.acbi);
            binWriter.Write(settingsData.acb);
            binWriter.Write(settingsData.Datalines);

            //Write reserved data into the settings container until display settings are read
            UInt32 Reserved32 = 0x00000000;
            // These four zero bytes fill offsets 28 to 31, bringing the display part to 32 bytes.
            binWriter.Write(Reserved32);

            // In the full block each 16-bit mask is followed by a zero word: GPIO direction at
            // offset 32, GPIO state at 36, hardware flags at 40, giving 44 bytes in total.
            if (!bOnlyDisplaySettings)
            {
                                
                binWriter.Write(GetUShortGpioDirection());
                UInt16 Reserved16 = 0x00000000;
                binWriter.Write(Reserved16);
                binWriter.Write(GetUShortGpioState());
                Reserved16 = 0x00000000;
                binWriter.Write(Reserved16);
                binWriter.Write(GetUShortHwConfigFlags());
                Reserved16 = 0x00000000;
                binWriter.Write(Reserved16);
                
            }
        }
        //Helper to converting the production settings value to valid uint to get written into settings Container in EEPROM
        public ushort GetUShortLCDflags()
        {
            UInt16 LCDflags = 0x0000;            
            //Begin of LCD Flags            
            if (settingsData.LcdConfigFlags.InvertVerticalSync)
            {
                LCDflags |= 0x0001;
            }
            if (settingsData.LcdConfigFlags.InvertHorizontalSync)
            {
                LCDflags |= 0x0002;
            }
            if (settingsData.LcdConfigFlags.InvertPixelClock)
            {
                LCDflags |= 0x0004;
            } 
            if (settingsData.LcdConfigFlags.InvertOutputEnable)
            {
                LCDflags |= 0x0008;
            }
            if (settingsData.LcdConfigFlags.InvertData)
            {
                LCDflags |= 0x0010;
            }
            if (settingsData.LcdConfigFlags.ActivePassiveMatrix)
            {
                LCDflags |= 0x0020;
            }
            if (settingsData.LcdConfigFlags.PWMPolatity)
            {
                LCDflags |= 0x0040;
            }
            UInt16 BacklightEnableGPIO;
            // Only an empty string leaves the port field at 0 without parsing; any other value
            // goes through the letter arithmetic below.
            if (settingsData.LcdConfigFlags.BacklightEnableGPIO != String.Empty)
            {
                // Char.Parse needs exactly one character; the char code then becomes a number,
                // e.g. 'G' is 71.
                BacklightEnableGPIO = Convert.ToUInt16(Char.Parse(settingsData.LcdConfigFlags.BacklightEnableGPIO));
                // Subtracting the code of 'A' gives the letter's position: 'G' becomes 71 - 65 =
                // 6.
                BacklightEnableGPIO -= Convert.ToUInt16('A');
                // After the increment 'A' is 1 and 'G' is 7; 'O' gives 15, the largest value the
                // four bits can hold.
                BacklightEnableGPIO++;
                // Multiplying by 0x80 shifts the number into bit 7 and up: 7 * 0x80 = 0x0380.
                BacklightEnableGPIO = (ushort)(BacklightEnableGPIO * 0x80);
                // The mask keeps bits 7-10 only, so a letter past 'O' loses its high bits: 'P'
                // gives 16 * 0x80 = 0x0800, masked to 0.
                BacklightEnableGPIO = (ushort)(BacklightEnableGPIO & 0x0780);
            }
            else
            {
                BacklightEnableGPIO = 0x0000;
            }
            LCDflags |= BacklightEnableGPIO;
            
            // Bit 11 sits directly above the four port bits, so it can't collide with them after
            // the mask.
            if (settingsData.LcdConfigFlags.InvertBacklightEnable)
            {
                LCDflags |= 0x0800;
            }
            return LCDflags;
        }
        public ushort GetUShortGpioDirection()
        {
            UInt16 GpioDirectionBitmask = 0x0000;
            if(settingsData.gpioDirection.gpioA)
            {
                GpioDirectionBitmask |= 0x0001;                
            }
            if (settingsData.gpioDirection.gpioB)
            {
                GpioDirectionBitmask |= 0x0002;
            }
            if (settingsData.gpioDirection.gpioC)
            {
                GpioDirectionBitmask |= 0x0004;
            }
            if (settingsData.gpioDirection.gpioD)
            {
                GpioDirectionBitmask |= 0x0008;
            }
            if (settingsData.gpioDirection.gpioE)
            {
                GpioDirectionBitmask |= 0x0010;
            }
            if (settingsData.gpioDirection.gpioF)
            {
                GpioDirectionBitmask |= 0x0020;
            }
            if (settingsData.gpioDirection.gpioG)
            {
                GpioDirectionBitmask |= 0x0040;
            }
            if (settingsData.gpioDirection.gpioH)
            {
                GpioDirectionBitmask |= 0x0080;
            }
            if (settingsData.gpioDirection.gpioI)
            {
                GpioDirectionBitmask |= 0x0100;
            }
            return GpioDirectionBitmask;
        }
        /// <summary>
        /// Same layout as the direction mask, applied to gpioState, so a port's direction and state
        /// share one bit position in their two words.
        /// </summary>
        public ushort GetUShortGpioState()
        {
            UInt16 GpioStateBitmask = 0x0000;
            if (settingsData.gpioState.gpioA)
            {
                GpioStateBitmask |= 0x0001;
            }
            if (settingsData.gpioState.gpioB)
            {
                GpioStateBitmask |= 0x0002;
            }
            if (settingsData.gpioState.gpioC)
            {
                GpioStateBitmask |= 0x0004;
            }
            if (settingsData.gpioState.gpioD)
            {
                GpioStateBitmask |= 0x0008;
            }
            if (settingsData.gpioState.gpioE)
            {
                GpioStateBitmask |= 0x0010;
            }
            if (settingsData.gpioState.gpioF)
            {
                GpioStateBitmask |= 0x0020;
            }
            if (settingsData.gpioState.gpioG)
            {
                GpioStateBitmask |= 0x0040;
            }
            if (settingsData.gpioState.gpioH)
            {
                GpioStateBitmask |= 0x0080;
            }
            if (settingsData.gpioState.gpioI)
            {
                GpioStateBitmask |= 0x0100;
            }
            return GpioStateBitmask;
        }
        /// <summary>
        /// Bits follow the declaration order of hardwareConfigFlags; e.g. SilentMode and
        /// UpdateViaEthernet set give 0x0001 | 0x0040 = 0x0041.
        /// </summary>
        public ushort GetUShortHwConfigFlags()
        {
            UInt16 HwConfigFlags = 0x0000;
            if (settingsData.hardwareConfigFlags.SilentMode)
            {
                HwConfigFlags |= 0x0001;
            }
            if (settingsData.hardwareConfigFlags.UpdateViaMicroSD)
            {
                HwConfigFlags |= 0x0002;
            }
            if (settingsData.hardwareConfigFlags.UpdateViaSDMMC)
            {
                HwConfigFlags |= 0x0004;
            }
            if (settingsData.hardwareConfigFlags.UpdateViaUSBHost1)
            {
                HwConfigFlags |= 0x0008;
            }
            if (settingsData.hardwareConfigFlags.UpdateViaUSBOTG)
            {
                HwConfigFlags |= 0x0010;
            }
            if (settingsData.hardwareConfigFlags.UpdateViaUSBHost2)
            {
                HwConfigFlags |= 0x0020;
            }
            if (settingsData.hardwareConfigFlags.UpdateViaEthernet)
            {
                HwConfigFlags |= 0x0040;
            }
            if (settingsData.hardwareConfigFlags.LcdMode)
            {
                HwConfigFlags |= 0x0080;
            }
            if (settingsData.hardwareConfigFlags.LockConsole)
            {
                HwConfigFlags |= 0x0100;
            }
            return HwConfigFlags;
        }
        
        /// <summary>
        /// SelectSingleNode with a bare name matches the first direct child element of that name. A
        /// missing node shows a notice and sets 0; a present node must hold text UInt16.Parse
        /// accepts within 0-65535, otherwise the exception leaves the target unchanged and ends the
        /// whole LoadDataFromXml call.
        /// </summary>
        public void readXMLNode(XmlElement xmlDoc, string subnodeName, ref UInt16 ushortValueToSet)
        {
            XmlNode subNode = xmlDoc.SelectSingleNode(subnodeName);
            if(subNode == null)
            {
                MessageBox.Show("This xml file does not contain a node called \"" + subnodeName + "\" \n \nA standard value was set to ensure the behavior of the system!" +
                    "\n\nHint: " +
                    "\nTo update a xml-file save the file after opening it with \na current version of the TELVARA Settings.bin Generator!" +
                    "\n\nThis message occurs to inform you about a new " +
                    "\nfeature of the TELVARA Settings.bin block.", "please notice ...");
                ushortValueToSet = 0;
            }
            else
            {
                // Parsing comes before the assignment, so a failing parse never writes a partial
                // value into settingsData.
                ushortValueToSet = UInt16.Parse(subNode.InnerText);
            }           
        }
        /// <summary>
        /// Same rules for byte fields, so DisplayID, acb and acbi accept only 0-255; text such as
        /// 256 throws OverflowException.
        /// </summary>
        public void readXMLNode(XmlElement xmlDoc, string subnodeName, ref byte byteValueToSet)
        {
            XmlNode subNode = xmlDoc.SelectSingleNode(subnodeName);
            if (subNode == null)
            {
                MessageBox.Show("This xml file does not contain a node called \"" + subnodeName + "\" \n \nA standard value was set to ensure the behavior of the system!" +
                    "\n\nHint: " +
                    "\nTo update a xml-file save the file after opening it with \na current version of the TELVARA Settings.bin Generator!" +
                    "\n\nThis message occurs to inform you about a new " +
                    "\nfeature of the TELVARA Settings.bin block.", "please notice ...");
                byteValueToSet = 0;
            }
            else
            {
                byteValueToSet = byte.Parse(subNode.InnerText);
            }
        }
        /// <summary>
        /// The text is taken as it stands, surrounding whitespace included; a missing node gives an
        /// empty string, which for BacklightEnableGPIO later encodes as port field 0.
        /// </summary>
        public void readXMLNode(XmlElement xmlDoc, string subnodeName, ref string stringValueToSet)
        {
            XmlNode subNode = xmlDoc.SelectSingleNode(subnodeName);
            if (subNode == null)
            {
                MessageBox.Show("This xml file does not contain a node called \"" + subnodeName + "\" \n \nA standard value was set to ensure the behavior of the system!" +
                    "\n\nHint: " +
                    "\nTo update a xml-file save the file after opening it with \na current version of the TELVARA Settings.bin Generator!" +
                    "\n\nThis message occurs to inform you about a new " +
                    "\nfeature of the TELVARA Settings.bin block.", "please notice ...");
                stringValueToSet = String.Empty;
            }
            else
            {
                stringValueToSet = subNode.InnerText;
            }
        }
        /// <summary>
        /// bool.Parse accepts True or False in any letter case, matching what SaveDataToXml writes
        /// through bool.ToString; other text such as 1 throws FormatException.
        /// </summary>
        public void readXMLNode(XmlElement xmlDoc, string subnodeName, ref bool boolValueToSet)
        {
            XmlNode subNode = xmlDoc.SelectSingleNode(subnodeName);
            if (subNode == null)
            {
                MessageBox.Show("This xml file does not contain a node called \"" + subnodeName + "\" \n \nA standard value was set to ensure the behavior of the system!" +
                    "\n\nHint: " +
                    "\nTo update a xml-file save the file after opening it with \na current version of the TELVARA Settings.bin Generator!" +
                    "\n\nThis message occurs to inform you about a new " +
                    "\nfeature of the TELVARA Settings.bin block.", "please notice ...");
                boolValueToSet = false;
            }
            else
            {
                boolValueToSet = bool.Parse(subNode.InnerText);
            }
        }
            

        /// <summary>
        /// Reads in a fixed order: display values, LCD flags, remaining display timings, then GPIO
        /// direction, GPIO state, hardware flags and finally Comment. A missing section only shows
        /// a message and leaves its fields as they were. A malformed document or unparsable value
        /// throws out of this method, with the fields read so far already changed.
        /// </summary>
        public void LoadDataFromXml(string xmlPath)
        {
            if (!System.IO.File.Exists(xmlPath))
            {
                //After loading an file the ComboBoxes has to be set again so the LoadDataFromXml functtion is called a second time. Because of that the messabebox wasn't displayed twice.
                MessageBox.Show("File does not exist!");
                return;
            }
            XmlDocument myXMLReader = new XmlDocument();
            // Without a resolver, Load does not fetch external DTDs or entities the file refers
            // to.
            myXMLReader.XmlResolver = null;

            // A file that is not well-formed XML makes Load throw XmlException before any field is
            // touched.
            myXMLReader.Load(xmlPath);
            //Check Variable Format
            XmlNode variableFormat = myXMLReader.SelectSingleNode("SettingsBin");
            
            // When the root is not SettingsBin, nothing is read and settingsData stays exactly as
            // before.
            if (variableFormat == null)
            {
                MessageBox.Show("Unknown XML Format");
                return;
            }
            //If Variable: DisplaySettings does not exist give an Errormessage and create a standard value
            variableFormat = myXMLReader["SettingsBin"].SelectSingleNode("DisplaySettings");
            if (variableFormat != null)
            {
                readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"], "DisplayID", ref settingsData.DisplayID);
                readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"], "X_Res", ref settingsData.xResolution);
                readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"], "Y_Res", ref settingsData.yResolution);
                readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"], "PixelClock", ref settingsData.PixelClock);
                // Only the flag group is optional here; the timing nodes after it are still read
                // from DisplaySettings when it is absent.
                variableFormat = myXMLReader["SettingsBin"]["DisplaySettings"].SelectSingleNode("LcdConfigFlags");
                if (variableFormat != null)
                {
                    readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"]["LcdConfigFlags"], "IVS", ref settingsData.LcdConfigFlags.InvertVerticalSync);
                    readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"]["LcdConfigFlags"], "IHS", ref settingsData.LcdConfigFlags.InvertHorizontalSync);
                    readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"]["LcdConfigFlags"], "IPC", ref settingsData.LcdConfigFlags.InvertPixelClock);
                    readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"]["LcdConfigFlags"], "IOE", ref settingsData.LcdConfigFlags.InvertOutputEnable);
                    readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"]["LcdConfigFlags"], "IDATA", ref settingsData.LcdConfigFlags.InvertData);
                    readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"]["LcdConfigFlags"], "ActPas", ref settingsData.LcdConfigFlags.ActivePassiveMatrix);
                    readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"]["LcdConfigFlags"], "PwmPol", ref settingsData.LcdConfigFlags.PWMPolatity);
                    readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"]["LcdConfigFlags"], "BacklightEnableGPIO", ref settingsData.LcdConfigFlags.BacklightEnableGPIO);
                    readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"]["LcdConfigFlags"], "IBL", ref settingsData.LcdConfigFlags.InvertBacklightEnable);
                    
                }
                else
                {
                    // The LCD flags keep their earlier values, the constructor defaults on a fresh
                    // handler.
                    MessageBox.Show("LCD-Config-Flags are missing in your xml-file!");
                }
                
                readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"], "HorSyncWidth", ref settingsData.HorizontalSyncWidth);
                readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"], "VerSyncWidth", ref settingsData.VerticalSyncWidth);
                readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"], "HorFrontPorch", ref settingsData.HorizontalFrontPorch);
                readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"], "HorBackPorch", ref settingsData.HorizontalBackPorch);
                readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"], "VerFrontPorch", ref settingsData.VerticalFrontPorch);
                readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"], "VerBackPorch", ref settingsData.VerticalBackPorch);
                // Datalines is parsed as a 16-bit value and written as two bytes at offset 26.
                readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"], "Datalines", ref settingsData.Datalines);
                readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"], "ACB", ref settingsData.acb);
                readXMLNode(myXMLReader["SettingsBin"]["DisplaySettings"], "ACBI", ref settingsData.acbi);
            }
            else
            {
                // Without DisplaySettings the hardware section and Comment are still read, so a
                // file may update only those parts.
                MessageBox.Show("Display Settings are missing in your xml-file!");
            }
            //If Variable: HardwareSettings does not exist give an Errormessage and create a standard value
            variableFormat = myXMLReader["SettingsBin"].SelectSingleNode("HardwareSettings");
            if (variableFormat != null)
            {
                //If Variable: GPIO_Direction does not exist give an Errormessage and create a standard value
                variableFormat = myXMLReader["SettingsBin"]["HardwareSettings"].SelectSingleNode("GPIO_Direction");
                if (variableFormat != null)
                {
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_Direction"], "DIR_GPIO_A", ref settingsData.gpioDirection.gpioA);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_Direction"], "DIR_GPIO_B", ref settingsData.gpioDirection.gpioB);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_Direction"], "DIR_GPIO_C", ref settingsData.gpioDirection.gpioC);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_Direction"], "DIR_GPIO_D", ref settingsData.gpioDirection.gpioD);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_Direction"], "DIR_GPIO_E", ref settingsData.gpioDirection.gpioE);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_Direction"], "DIR_GPIO_F", ref settingsData.gpioDirection.gpioF);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_Direction"], "DIR_GPIO_G", ref settingsData.gpioDirection.gpioG);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_Direction"], "DIR_GPIO_H", ref settingsData.gpioDirection.gpioH);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_Direction"], "DIR_GPIO_I", ref settingsData.gpioDirection.gpioI);
                }
                else
                {
                    MessageBox.Show("GPIO Direction Flags are missing in your xml-file!");
                }
                //If Variable: GPIO_State does not exist give an Errormessage and create a standard value
                variableFormat = myXMLReader["SettingsBin"]["HardwareSettings"].SelectSingleNode("GPIO_State");
                if (variableFormat != null)
                {
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_State"], "STATE_GPIO_A", ref settingsData.gpioState.gpioA);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_State"], "STATE_GPIO_B", ref settingsData.gpioState.gpioB);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_State"], "STATE_GPIO_C", ref settingsData.gpioState.gpioC);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_State"], "STATE_GPIO_D", ref settingsData.gpioState.gpioD);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_State"], "STATE_GPIO_E", ref settingsData.gpioState.gpioE);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_State"], "STATE_GPIO_F", ref settingsData.gpioState.gpioF);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_State"], "STATE_GPIO_G", ref settingsData.gpioState.gpioG);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_State"], "STATE_GPIO_H", ref settingsData.gpioState.gpioH);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["GPIO_State"], "STATE_GPIO_I", ref settingsData.gpioState.gpioI);
                }
                else
                {
                    MessageBox.Show("GPIO State Flags are missing in your xml-file!");
                }
                //If Variable: HardwareConfigFlags does not exist give an Errormessage and create a standard value
                variableFormat = myXMLReader["SettingsBin"]["HardwareSettings"].SelectSingleNode("HardwareConfigFlags");
                if (variableFormat != null)
                {
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["HardwareConfigFlags"], "SilentMode", ref settingsData.hardwareConfigFlags.SilentMode);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["HardwareConfigFlags"], "UpdateMicroSD", ref settingsData.hardwareConfigFlags.UpdateViaMicroSD);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["HardwareConfigFlags"], "UpdateSDMMC", ref settingsData.hardwareConfigFlags.UpdateViaSDMMC);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["HardwareConfigFlags"], "UpdateUSBHost1", ref settingsData.hardwareConfigFlags.UpdateViaUSBHost1);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["HardwareConfigFlags"], "UpdateUSBOTG", ref settingsData.hardwareConfigFlags.UpdateViaUSBOTG);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["HardwareConfigFlags"], "UpdateUSBHost2", ref settingsData.hardwareConfigFlags.UpdateViaUSBHost2);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["HardwareConfigFlags"], "UpdateEthernet", ref settingsData.hardwareConfigFlags.UpdateViaEthernet);
                    // The XML name LcdConsoleMode feeds LcdMode, which becomes bit 7 (0x0080) of
                    // the hardware word.
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["HardwareConfigFlags"], "LcdConsoleMode", ref settingsData.hardwareConfigFlags.LcdMode);
                    readXMLNode(myXMLReader["SettingsBin"]["HardwareSettings"]["HardwareConfigFlags"], "LockConsole", ref settingsData.hardwareConfigFlags.LockConsole);
                }
                else
                {
                    MessageBox.Show("Hardware Config-Flags are missing in your xml-file!");
                }
            }
            else
            {
                MessageBox.Show("Hardware Settings are missing in your xml-file!");
            }

            // Comment sits directly under SettingsBin, outside both sections, and is read even
            // when both sections are missing.
            readXMLNode(myXMLReader["SettingsBin"], "Comment", ref settingsData.commentText);
        }
        /// <summary>
        /// Writes the element names LoadDataFromXml looks for, so a saved file loads back to the
        /// same values; the validation letters and Length are not stored, so on reload they keep
        /// the handler's current values. An existing file at xmlPath is overwritten.
        /// </summary>
        public void SaveDataToXml(string xmlPath)
        {
            using (XmlTextWriter textWriter = new XmlTextWriter(xmlPath, System.Text.Encoding.UTF8))
            {
                textWriter.Formatting = Formatting.Indented;
                // false puts standalone="no" into the XML declaration.
                textWriter.WriteStartDocument(false);
                textWriter.WriteComment("Generated with \"TELVARA Settings.bin Generator\"");
                textWriter.WriteStartElement("SettingsBin");

                textWriter.WriteStartElement("DisplaySettings");
                    // Numbers are written as plain decimal text, the form UInt16.Parse and
                    // byte.Parse read back.
                    textWriter.WriteElementString("DisplayID", settingsData.DisplayID.ToString());
                    textWriter.WriteElementString("X_Res", settingsData.xResolution.ToString());
                    textWriter.WriteElementString("Y_Res", settingsData.yResolution.ToString());
                    textWriter.WriteElementString("PixelClock", settingsData.PixelClock.ToString());
                    textWriter.WriteStartElement("LcdConfigFlags");
                        textWriter.WriteElementString("IVS", settingsData.LcdConfigFlags.InvertVerticalSync.ToString());
                        textWriter.WriteElementString("IHS", settingsData.LcdConfigFlags.InvertHorizontalSync.ToString());
                        textWriter.WriteElementString("IPC", settingsData.LcdConfigFlags.InvertPixelClock.ToString());
                        textWriter.WriteElementString("IOE", settingsData.LcdConfigFlags.InvertOutputEnable.ToString());
                        textWriter.WriteElementString("IDATA", settingsData.LcdConfigFlags.InvertData.ToString());
                        textWriter.WriteElementString("ActPas", settingsData.LcdConfigFlags.ActivePassiveMatrix.ToString());
                        textWriter.WriteElementString("PwmPol", settingsData.LcdConfigFlags.PWMPolatity.ToString());
                        // The port letter is written as stored, so a value Char.Parse would reject
                        // still round-trips through XML and only fails when a block is generated.
                        textWriter.WriteElementString("BacklightEnableGPIO", settingsData.LcdConfigFlags.BacklightEnableGPIO);
                        textWriter.WriteElementString("IBL", settingsData.LcdConfigFlags.InvertBacklightEnable.ToString());
                    textWriter.WriteEndElement();
                    textWriter.WriteElementString("HorSyncWidth", settingsData.HorizontalSyncWidth.ToString());
                    textWriter.WriteElementString("VerSyncWidth", settingsData.VerticalSyncWidth.ToString());
                    textWriter.WriteElementString("HorFrontPorch", settingsData.HorizontalFrontPorch.ToString());
                    textWriter.WriteElementString("HorBackPorch", settingsData.HorizontalBackPorch.ToString());
                    textWriter.WriteElementString("VerFrontPorch", settingsData.VerticalFrontPorch.ToString());
                    textWriter.WriteElementString("VerBackPorch", settingsData.VerticalBackPorch.ToString());
                    textWriter.WriteElementString("Datalines", settingsData.Datalines.ToString());
                    textWriter.WriteElementString("ACB", settingsData.acb.ToString());
                    textWriter.WriteElementString("ACBI", settingsData.acbi.ToString());
                textWriter.WriteEndElement();

                textWriter.WriteStartElement("HardwareSettings");
                    textWriter.WriteStartElement("GPIO_Direction");
                        textWriter.WriteElementString("DIR_GPIO_A", settingsData.gpioDirection.gpioA.ToString());
                        textWriter.WriteElementString("DIR_GPIO_B", settingsData.gpioDirection.gpioB.ToString());
                        textWriter.WriteElementString("DIR_GPIO_C", settingsData.gpioDirection.gpioC.ToString());
                        textWriter.WriteElementString("DIR_GPIO_D", settingsData.gpioDirection.gpioD.ToString());
                        textWriter.WriteElementString("DIR_GPIO_E", settingsData.gpioDirection.gpioE.ToString());
                        textWriter.WriteElementString("DIR_GPIO_F", settingsData.gpioDirection.gpioF.ToString());
                        textWriter.WriteElementString("DIR_GPIO_G", settingsData.gpioDirection.gpioG.ToString());
                        textWriter.WriteElementString("DIR_GPIO_H", settingsData.gpioDirection.gpioH.ToString());
                        textWriter.WriteElementString("DIR_GPIO_I", settingsData.gpioDirection.gpioI.ToString());
                    textWriter.WriteEndElement();
                    textWriter.WriteStartElement("GPIO_State");
                        textWriter.WriteElementString("STATE_GPIO_A", settingsData.gpioState.gpioA.ToString());
                        textWriter.WriteElementString("STATE_GPIO_B", settingsData.gpioState.gpioB.ToString());
                        textWriter.WriteElementString("STATE_GPIO_C", settingsData.gpioState.gpioC.ToString());
                        textWriter.WriteElementString("STATE_GPIO_D", settingsData.gpioState.gpioD.ToString());
                        textWriter.WriteElementString("STATE_GPIO_E", settingsData.gpioState.gpioE.ToString());
                        textWriter.WriteElementString("STATE_GPIO_F", settingsData.gpioState.gpioF.ToString());
                        textWriter.WriteElementString("STATE_GPIO_G", settingsData.gpioState.gpioG.ToString());
                        textWriter.WriteElementString("STATE_GPIO_H", settingsData.gpioState.gpioH.ToString());
                        textWriter.WriteElementString("STATE_GPIO_I", settingsData.gpioState.gpioI.ToString());
                    textWriter.WriteEndElement();
                    textWriter.WriteStartElement("HardwareConfigFlags");
                        textWriter.WriteElementString("SilentMode", settingsData.hardwareConfigFlags.SilentMode.ToString());
                        textWriter.WriteElementString("UpdateMicroSD", settingsData.hardwareConfigFlags.UpdateViaMicroSD.ToString());
                        textWriter.WriteElementString("UpdateSDMMC", settingsData.hardwareConfigFlags.UpdateViaSDMMC.ToString());
                        textWriter.WriteElementString("UpdateUSBHost1", settingsData.hardwareConfigFlags.UpdateViaUSBHost1.ToString());
                        textWriter.WriteElementString("UpdateUSBOTG", settingsData.hardwareConfigFlags.UpdateViaUSBOTG.ToString());
                        textWriter.WriteElementString("UpdateUSBHost2", settingsData.hardwareConfigFlags.UpdateViaUSBHost2.ToString());
                        textWriter.WriteElementString("UpdateEthernet", settingsData.hardwareConfigFlags.UpdateViaEthernet.ToString());
                        textWriter.WriteElementString("LcdConsoleMode", settingsData.hardwareConfigFlags.LcdMode.ToString());
                        textWriter.WriteElementString("LockConsole", settingsData.hardwareConfigFlags.LockConsole.ToString());
                    textWriter.WriteEndElement();
                textWriter.WriteEndElement();
                // Comment closes the root's content after HardwareSettings, the same position
                // LoadDataFromXml reads it from.
                textWriter.WriteElementString("Comment", settingsData.commentText);

                textWriter.WriteEndElement();
                textWriter.Flush();
                textWriter.Close();
            }            
        }
        
    }   


}
