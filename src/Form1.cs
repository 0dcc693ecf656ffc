/*
 * Form logic that finds a USB serial device by its VID and PID, exchanges framed binary packets
 * with it, shows its live readings and stored settings, and writes new settings back. Each frame
 * starts with 0xE0 and carries a direction byte (2 outgoing, 1 incoming), a total-length byte and
 * a command byte, then a payload marshalled from packed structs and a two-byte CRC_A. The session
 * runs as a chain: findPort sends 0xA0, the 0xA1 reply requests settings with 0x20, and the 0x21
 * reply turns on polling with 0x10, whose 0x11 replies refresh the display. In every shown pair
 * the reply code is the request code plus one. Replies arrive on the serial port's event thread,
 * so control updates go through the Update* helpers, which marshal onto the UI thread. Three
 * timers guard the flow: a 3 s no-reply watchdog, a polling timer gated by startTimerAsync, and a
 * 5 s timeout for adaptation after a settings write.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace Configurator
{
    public partial class Form1 : Form
    {
        
        /// <summary>
        /// findPort compares these against the four hex characters that ListSerialPorts cuts from
        /// each PNPDeviceID. The comparison is an exact, case-sensitive string match.
        /// </summary>
        private string USBD_CDC_VENDOR_ID = "2E3C";
        private string USBD_CDC_PRODUCT_ID = "5740";
        /// <summary>
        /// Together with majorVersion, this gives the version shown in the title bar and compared
        /// against the downloaded version file in checkUpdated.
        /// </summary>
        private int minorVersion = 0;
        /// <summary>
        /// If the application config has no siteNameForDownloadVersion key, the built-in address is
        /// used.
        /// </summary>
        private string siteNameForDownloadVersion = ConfigurationManager.AppSettings["siteNameForDownloadVersion"] ?? "https://vendor.example/files/uos_bars/version.txt";
        private string link1 = "https://vendor.example";
        private string link2 = "https://vendor.example/files/uos_bars/Руководство_по_эксплуатации_УОС_БАРС.pdf";
        /// <summary>
        /// While true, a watchdog tick ends the program. sendCommand clears it after a write error
        /// so the watchdog does not show a second message before exit.
        /// </summary>
        private bool startTimerReconnectAsync = true;
        private NotificationPopupUserControl notificationPopup;
        /// <summary>
        /// Created by button_write_Click just before the settings frame is sent. The 0x46 reply or
        /// the adaptation timeout closes it.
        /// </summary>
        private Waiter waiter;
        /// <summary>
        /// Holds one error flag per bit of the Errors byte of a 0x11 reply, each stored as 0 or 1.
        /// </summary>
        private struct Errors_t
        {
            public byte I485;
            public byte OTH;
            public byte INT;
            public byte P2C;
            public byte P1M;
            public byte P1C;
            public byte CAN;
            public byte PWR;

            /// <summary>
            /// Bit 0 maps to PWR and bit 7 to I485, in that order. For example, 0x05 sets PWR and
            /// P1C and leaves the other six flags at 0.
            /// </summary>
            public Errors_t(byte byteValue)
            {
                PWR = (byte)(byteValue & 0x01);
                CAN = (byte)((byteValue & 0x02) >> 1);
                P1C = (byte)((byteValue & 0x04) >> 2);
                P1M = (byte)((byteValue & 0x08) >> 3);
                P2C = (byte)((byteValue & 0x10) >> 4);
                INT = (byte)((byteValue & 0x20) >> 5);
                OTH = (byte)((byteValue & 0x40) >> 6);
                I485 = (byte)((byteValue & 0x80) >> 7);
            }
        }
        /// <summary>
        /// One serial port found through WMI. vid and pid stay null if the device ID has no VID_ or
        /// PID_ part.
        /// </summary>
        private class COMport
        {
            public string name; //Port name
            public string vid;  //Serial port VID
            public string pid;  //Serial port PID
        }

        /// <summary>
        /// These three values come from workshop.bin or the MasteryInfo dialog. They are copied
        /// into every settings frame. Form1_Shown and queryInfo require lengths of at least 3, 10
        /// and 7.
        /// </summary>
        public string WorkShopName = "";
        public string TIN = "";
        public string ServicemanName = "";

        /// <summary>
        /// Gives the ratio of a resistor divider. For example, (100 + 10) / 10 = 11.
        /// </summary>
        private float CALC_R_DIV(float R1, float R2) => (R1 + R2) / R2;
        /// <summary>
        /// Converts a 12-bit ADC count into volts behind an 11:1 divider: 4096 / 3.3 / 11 ≈ 112.8
        /// counts per volt. A raw value of 1354 therefore shows as 12.0 V.
        /// </summary>
        private float CONSTANT_DIV_11() => 4096 / VREF() / CALC_R_DIV(100, 10);
        /// <summary>
        /// Gives counts per volt behind a 3.67:1 divider: 4096 / 3.3 / 3.67 ≈ 338.2. A raw value of
        /// 1691 therefore shows as 5.00 V.
        /// </summary>
        private float CONSTANT_DIV_3_67() => 4096 / VREF() / CALC_R_DIV(26.7f, 10);
        private float VREF() => 3.3f;

        private string comPortName = "";
        /// <summary>
        /// Kept so the idle duty percentage can be recomputed whenever either this value (from
        /// 0x21) or pwm_frequency (from 0x11) changes.
        /// </summary>
        private int P1PWMidlingDuty;
        private int pwm_frequency;
        /// <summary>
        /// Receive accumulator. Bytes from 0 to bufferIndex-1 are unparsed input. PortDataReceived
        /// replaces the array with a fresh copy each time it removes a packet or garbage from the
        /// front.
        /// </summary>
        private byte[] buffer = new byte[buffer_size];
        private SerialPort port;
        private int bufferIndex = 0;
        private const int buffer_size = 1000;
        /// <summary>
        /// The numeric values are the SourceSpeed byte of the settings frame. They map in order to
        /// the pulse, CAN and GNSS radio buttons.
        /// </summary>
        enum SourceSpeed_t : byte
        {
            SS_PULSES = 0,
            SS_CAN,
            SS_RS485,
        }
        /// <summary>
        /// Stored in the CANprofile byte. It is used directly as the combo box index.
        /// </summary>
        enum CANprofile_t : byte
        {
            ISO16844_4 = 0,
            CAN_OTHER,
        }

        /// <summary>
        /// Payload of a 0x11 reply. Pack = 1 keeps the byte layout exactly as the device sends it,
        /// with no padding, for 25 bytes in all.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct struct_Curr_values_t
        {
            public ushort IgnVoltage;
            public byte Degree;
            public ushort CurrentSpeed;
            public int Pulse_frequency;
            public byte BodyRaised;
            public byte Errors;
            public ushort in1_voltage;
            public ushort out1_voltage;
            public ushort in2_voltage;
            public ushort out2_voltage;
            public int pwm_frequency;
            public byte duty_cycle_in;
            public byte duty_cycle_out;
        };

        /// <summary>
        /// Payload of the 0x21 reply and of the 0x45 write, 81 bytes when packed. This is the size
        /// that sendSettings copies into the frame. The three strings are fixed-width byte fields
        /// of 24, 12 and 24 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct struct_Settings_t
        {
            public byte SourceSpeed;
            public byte CANprofile;
            public ushort coefficientW;
            public ushort SpeedLimit;
            public byte TypePOT1;
            public ushort P1IdlingVoltage;
            public ushort P1PWMvoltage;
            public ushort P1PWMidlingDuty;
            public ushort P2IdlingVoltage;
            public byte InvertBody;
            public byte klapan;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
            public string WorkShopName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 12)]
            public string TIN;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 24)]
            public string ServicemanName;
            public uint UnixTimeProg;
        }

        /// <summary>
        /// Payload of a 0xA1 reply: two 8-byte text fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct struct_FixInfo_t
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string HardwareVersion;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
            public string SoftWareVersion;
        }

        /// <summary>
        /// A frame with no payload: 4 header bytes plus the CRC, hence LEN 6.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct struct_send_packet
        {
            public byte SD;
            public byte DIR;
            public byte LEN;
            public byte CMD;
            public UInt16 CRC_A;
        }

        /// <summary>
        /// Settings frame: 4 header bytes, 81 data bytes and 2 CRC bytes, which matches LEN 87.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct struct_send_packet_settings
        {
            public byte SD;
            public byte DIR;
            public byte LEN;
            public byte CMD;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 81)]
            public byte[] Data;
            public ushort CRC_A;
        }

        /// <summary>
        /// Carries a single payload byte, so LEN is 7.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct struct_send_ogranichenie
        {
            public byte SD;
            public byte DIR;
            public byte LEN;
            public byte CMD;
            public byte data;
            public UInt16 CRC_A;
        }

        /// <summary>
        /// The layout of a full incoming frame with header, readings and trailing CRC, packed with
        /// no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct struct_receive_packet
        {
            public byte SD;
            public byte DIR;
            public byte LEN;
            public byte CMD;
            public ushort speedLimit;
            public ushort coefficientW;
            public byte degree;
            public ushort currentSpeed_pulse;
            public ushort ignition_voltage;
            public UInt32 pulse_frequency;
            public ushort speed_can;
            public ushort in1_voltage;
            public ushort out1_voltage;
            public ushort in2_voltage;
            public ushort out2_voltage;
            public ushort pwm_voltage;
            public UInt32 pwm_frequency;
            public byte duty_cycle_in;
            public byte duty_cycle_out;
            public UInt16 CRC_A;
        }
        private int majorVersion = 1;
        /// <summary>
        /// Returns the body of the resource, or an empty string on any failure. This covers the
        /// 20-second timeout, a non-success HTTP status and network errors. checkUpdated treats an
        /// empty result as "no update information".
        /// </summary>
        static async Task<string> DownloadFileAsString(string fileUrl)
        {
            try
            {
            using (HttpClient client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromSeconds(20);
                HttpResponseMessage response = await client.GetAsync(fileUrl);
                response.EnsureSuccessStatusCode();
                return await response.Content.ReadAsStringAsync();
            }
            }
            catch (Exception)
            {
                return "";
            }
        }
        /// <summary>
        /// Launches the program without shell execution and without waiting for it. A start failure
        /// is reported in a message box, and the caller then goes on regardless.
        /// </summary>
        static void StartDetachedProcess(string fileName, string arguments)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo
            {
                FileName = fileName,
                Arguments = arguments,
                CreateNoWindow = false,
                UseShellExecute = false,
            };

            Process process = new Process
            {
                StartInfo = startInfo,
            };

            try
            {
                process.Start();
            }
            catch (Exception e)
            {
                MessageBox.Show("Ошибка запуска апдейтера " + e.Message);
            }
        }
        /// <summary>
        /// Writes the embedded Updater resource to a fresh temporary .exe, starts it with the
        /// current working directory (in quotes) as its argument, and ends this process. The order
        /// matters: the file must be fully written before it is started.
        /// </summary>
        private void UpdateVersionFromSite()
        {
            
            string updaterPath = Path.GetTempFileName();

            // GetTempFileName creates a unique .tmp file. The loop changes its extension to .exe
            // and retries until no file with that .exe name exists.
            do
            {
                updaterPath = Path.ChangeExtension(Path.GetTempFileName(), ".exe");
            }
            while (File.Exists(updaterPath));
            
            File.Create(updaterPath).Close();
            File.WriteAllBytes(updaterPath, Properties.Resources.Updater);
            StartDetachedProcess(updaterPath,"\"" + System.IO.Directory.GetCurrentDirectory() + "\"");
            System.Environment.Exit(0);
        }
        /// <summary>
        /// Fire-and-forget check started from Form1_Load. An empty download, a version that is not
        /// two parts, or any parse error leaves the program running unchanged.
        /// </summary>
        private async void checkUpdated()
        {
            string textResponse = await DownloadFileAsString(siteNameForDownloadVersion);
            if (textResponse.Length == 0)
            {
                return;
            }
            try
            {
                // Expects text of the form "major.minor". Each part goes through int.Parse, which
                // accepts surrounding whitespace, so "1.3\n" gives {1, 3}. A non-numeric part
                // throws and is swallowed by the catch below.
                int[] versions = textResponse.Split('.').Select(int.Parse).ToArray();
                if (versions.Length != 2)
                {
                    return;
                }
                // An update is started only for a strictly newer version. With the current 1.0,
                // "2.0" and "1.3" both update, while "1.0" and "0.9" do nothing.
                if (versions[0] > majorVersion)
                {
                    UpdateVersionFromSite();
                }
                else
                {
                    if (versions[0] == majorVersion)
                    {
                        if (versions[1] > minorVersion)
                        {
                            UpdateVersionFromSite();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        public Form1()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The version is written into the title here. The popup control is created hidden and
        /// added to the form's controls.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("Устройство Ограничения Скорости \"БАРС\"   Версия программы {0}.{1}", majorVersion, minorVersion);
            checkUpdated();
            
            notificationPopup = new NotificationPopupUserControl();
            notificationPopup.Visible = false;
            this.Controls.Add(notificationPopup);
        }
        /// <summary>
        /// Loads the workshop name, tax number and serviceman name from three newline-separated
        /// lines of workshop.bin in the working directory. If fewer than three lines are present or
        /// the read fails, the user is warned and queryInfo is called. Lines after the third are
        /// ignored.
        /// </summary>
        private void readConfig()
        {
            try
            {
                string dataIn = File.ReadAllText("workshop.bin");
                string[] parts = dataIn.Split('\n');
                if (parts.Length < 3)
                {
                    MessageBox.Show("Файл конфигурации поврежден!\n\nНеобходимо повторно заполнить информацию о мастерской.","Данные о мастерской", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    queryInfo();
                    return;
                }
                WorkShopName = parts[0];
                TIN = parts[1];
                ServicemanName = parts[2];
            }
            catch (Exception ex)
            {
                MessageBox.Show("Не удалось открыть файл конфигурации!\n\n" + ex.Message, "Данные о мастерской", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                queryInfo();
            }
        }
        /// <summary>
        /// Writes the three workshop fields in the line order that readConfig expects. A failure is
        /// only reported; the in-memory values stay as entered.
        /// </summary>
        private void saveConfig()
        {
            try
            {
                File.WriteAllText("workshop.bin", WorkShopName + "\n" + TIN + "\n" + ServicemanName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Не удалось сохранить файл конфигурации!\n" + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends a payload-less command and arms the 3-second reply watchdog just before the write.
        /// Any write error clears both gating flags, so neither polling nor the watchdog acts, then
        /// reports and ends the program.
        /// </summary>
        private void sendCommand(int command)
        {
            try
            {
                byte[] send_packet = getSendPacket(command);
                stopwatch();
                port.Write(send_packet, 0, send_packet.Length);
            }
            catch (Exception ex)
            {
                startTimerAsync = false;
                startTimerReconnectAsync = false;
                MessageBox.Show("Ошибка во время записи в COM порт\n" + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(1);
            }
        }      
       
        /// <summary>
        /// Clears comPortName before closing, so a later findPort search starts from scratch. Any
        /// exception, including one from a port that was never opened, is ignored.
        /// </summary>
        private void closePort()
        {      
            try
            { 
                comPortName = "";
                port.Close();
             }
             catch { }
        }

        /// <summary>
        /// Selects the first listed port whose VID and PID both match. It opens that port at
        /// 1,000,000 baud, 8N1, and attaches the receive handler. It then starts the handshake by
        /// sending command 160 (0xA0), whose reply leads to the settings request. If no device is
        /// found or the port cannot be opened, the program ends.
        /// </summary>
        private void findPort()
        {
            List<COMport> comPorts = ListSerialPorts();
            
            foreach (COMport serialPort in comPorts)
            {
                if (serialPort.pid == USBD_CDC_PRODUCT_ID && serialPort.vid == USBD_CDC_VENDOR_ID)
                {
                    comPortName = serialPort.name;
                    break;
                }
            }
            if (comPortName.Length > 0)
            {
                try
                {
                    port = new SerialPort(comPortName);
                    port.BaudRate = 1000000;
                    port.DataBits = 8;
                    port.StopBits = StopBits.One;
                    port.Parity = Parity.None;
                    port.Open();
                    UpdateLabelorTextBox(label_com, comPortName);
                    port.DataReceived += new SerialDataReceivedEventHandler(PortDataReceived);

                    // This starts the no-reply watchdog; sendCommand also restarts it. It is
                    // stopped only when data arrives.
                    timer_sendRequest.Start();
                    sendCommand(160); //CMD_FIX_INFO = 160,
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ошибка открытия порта: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(1);
                }
            }
            else
            {
                MessageBox.Show("Устройство не найдено", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Asks WMI for every Plug and Play device whose caption contains "(COM" and builds one
        /// COMport entry per device. The VID and PID are the four characters after "VID_" and
        /// "PID_" in the '&amp;'-separated device ID. For example, "USB\VID_1234&amp;PID_ABCD\5"
        /// gives "1234" and "ABCD".
        /// </summary>
        static List<COMport> ListSerialPorts()
        {
            List<COMport> comPorts = new List<COMport>();
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Caption LIKE '%(COM%)'");
            foreach (ManagementObject entity in searcher.Get())
            {
                COMport p = new COMport();
                p.name = ExtractComPortName(entity["Caption"].ToString());
                foreach (string subItem in (entity["PNPDeviceID"] as string).Split('&'))
                {
                    if (subItem.Contains("VID_"))
                    {
                        p.vid = subItem.Substring(subItem.IndexOf("VID_") + 4, 4);
                    }
                    if (subItem.Contains("PID_"))
                    {
                        p.pid = subItem.Substring(subItem.IndexOf("PID_") + 4, 4);
                    }
                }
                comPorts.Add(p);
            }
            return comPorts;
        }

        /// <summary>
        /// Returns the text from "COM" up to the next ')', or up to the end if there is none. For
        /// example, "USB Serial Device (COM7)" gives "COM7". Captions without "COM" give "N/A".
        /// </summary>
        static string ExtractComPortName(string caption)
        {
            int index = caption.IndexOf("COM");
            if (index != -1)
            {
                int endIndex = caption.IndexOf(')', index);
                if (endIndex == -1) endIndex = caption.Length;
                return caption.Substring(index, endIndex - index);
            }
            return "N/A";
        }

        /// <summary>
        /// The frame is serialized once with CRC_A still zero to compute the checksum. It is then
        /// serialized again with the checksum filled in. CRC_A skips the last two bytes, so the
        /// zero placeholder does not affect the result.
        /// </summary>
        private byte[] getSendPacket(int command)
        {
            struct_send_packet packet = new struct_send_packet();
            packet.SD = 0xE0;
            packet.DIR = 2;
            packet.LEN = 6;
            packet.CMD = (byte)command;
            byte[] send_packet = StructureToByteArray(packet);
            packet.CRC_A = CRC_A(send_packet);
            return StructureToByteArray(packet);
        }
        /// <summary>
        /// Converts a percentage into a 0–255 byte: 0 gives 0 and 100 gives 255. The result is sent
        /// as command 0xB0, whose 0xB1 reply preparePacket ignores. Values above 100 would overflow
        /// Convert.ToByte and throw.
        /// </summary>
        private byte[] getSendPacketOgranichenie(int ogranichenie)
        {
            struct_send_ogranichenie packet = new struct_send_ogranichenie();
            packet.SD = 0xE0;
            packet.DIR = 2;
            packet.LEN = 7;
            packet.CMD = 0xB0;
            packet.data = Convert.ToByte(Math.Round(2.55f * ogranichenie));
            byte[] send_packet = StructureToByteArray(packet);
            packet.CRC_A = CRC_A(send_packet);
            return StructureToByteArray(packet);
        }
        /// <summary>
        /// Unlike sendCommand, a write error here ends the program without clearing the watchdog
        /// flags.
        /// </summary>
        private void sendPacketOgranichenie(int ogranichenie)
        {
            try
            {
                byte[] send_packet = getSendPacketOgranichenie(ogranichenie);
                stopwatch();
                port.Write(send_packet, 0, send_packet.Length);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка во время записи в COM порт\n" + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Expects at least 81 bytes, which is the marshalled size of struct_Settings_t. Array.Copy
        /// throws if the array is shorter. Polling is paused before the write so 0x10 requests do
        /// not mix with the adaptation exchange. The 0x21 reply that follows adaptation turns
        /// polling back on.
        /// </summary>
        private void sendSettings(byte[] settings)
        {
            struct_send_packet_settings packet = new struct_send_packet_settings();
            packet.SD = 0xE0;
            packet.DIR = 2;
            packet.LEN = 87;
            packet.CMD = 0x45;
            packet.Data = new byte[81];
            Array.Copy(settings, packet.Data, 81);
            byte[] send_packet = StructureToByteArray(packet);
            packet.CRC_A = CRC_A(send_packet);
            byte[] frame = StructureToByteArray(packet);
            try
            {
                startTimerAsync = false;
                port.Write(frame, 0, frame.Length);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка во время записи в COM порт\n" + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(1);
            }
        }

        /// <summary>
        /// Marshals a packed struct through temporary unmanaged memory into a byte array of exactly
        /// Marshal.SizeOf bytes. ByValTStr strings and ByValArray fields become fixed-width byte
        /// runs. The finally block frees the memory even if marshalling throws.
        /// </summary>
        private static byte[] StructureToByteArray(object obj)
        {
            int size = Marshal.SizeOf(obj);
            byte[] result = new byte[size];
            IntPtr pointer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(obj, pointer, true);
                Marshal.Copy(pointer, result, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(pointer);
            }
            return result;
        }

        /// <summary>
        /// Reads exactly Marshal.SizeOf(T) bytes from the start of the array and ignores any extra
        /// bytes. A shorter array makes Marshal.Copy throw. In preparePacket, that exception
        /// reaches PortDataReceived's catch, which ends the program.
        /// </summary>
        private static T ByteArrayToStructure<T>(byte[] byteArray) where T : struct
        {
            T result = default(T);
            int size = Marshal.SizeOf(result);
            IntPtr pointer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(byteArray, 0, pointer, size);
                result = Marshal.PtrToStructure<T>(pointer);
            }
            finally
            {
                Marshal.FreeHGlobal(pointer);
            }
            return result;
        }

        /// <summary>
        /// Computes a 16-bit checksum from the seed 0xA53C with a byte-wise shift-and-xor update.
        /// It covers every byte except the last two, so the same routine both fills outgoing frames
        /// (where those bytes are the CRC field) and checks incoming ones.
        /// </summary>
        public static ushort CRC_A(byte[] Data)
        {
            ushort crc = 0xA53C;
            for (int i = 0; i < Data.Length - 2; i++)
            {
                byte value = (byte)(Data[i] ^ (byte)crc);
                value = (byte)(value ^ (value << 4));
                crc = (ushort)((crc >> 8) ^ (value << 8) ^ (value << 3) ^ (value >> 4));
            }
            return crc;
        }

        /// <summary>
        /// Produces a zero-filled array of countArray bytes holding the ASCII text. Longer text is
        /// cut to countArray-1 bytes so at least one trailing zero remains. For example, "ABCDE"
        /// with countArray 4 becomes 'A','B','C',0. Non-ASCII characters become '?'.
        /// </summary>
        private byte[] stringToByteArray(string text, int countArray)
        {
            byte[] result = new byte[countArray];
            byte[] textBytes = Encoding.ASCII.GetBytes(text);
            if (textBytes.Length >= countArray)
            {
                Array.Copy(textBytes, result, countArray - 1);
            }
            else
            {
                Array.Copy(textBytes, result, textBytes.Length);
            }
            return result;
        }

        /// <summary>
        /// Runs on the serial port's event thread whenever bytes arrive. It appends them to the
        /// accumulator and stops the watchdog. It then cuts as many complete frames as are present,
        /// using the length byte at offset 2. For example, if 31 bytes have arrived and buffer[2]
        /// is 31, one frame is handled and bufferIndex drops to 0. A partial frame stays in the
        /// buffer until more bytes arrive.
        /// </summary>
        public void PortDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            
            try
            {
                SerialPort serialPort = (SerialPort)sender;
                stopwatch_stop();
                // The read is limited to the free space after bufferIndex, so input never writes
                // past the 1000-byte buffer.
                int bytesToRead = serialPort.Read(buffer, bufferIndex, buffer.Length - bufferIndex);
                bufferIndex += bytesToRead;
                while (true)
                {
                    if (bufferIndex == 0) break;
                    // The 0xE0 search runs over the whole array, not just the filled part. With
                    // bufferIndex above zero, the stale bytes past bufferIndex are always zero
                    // after each shift.
                    int indexBegin = indexOfBeginPacket(buffer);
                    // Garbage before the start byte is dropped by shifting the buffer left. The
                    // loop then stops, so the aligned data is parsed on the next receive event.
                    if(indexBegin > 0)
                    {
                        byte[] temp_data = new byte[buffer_size];
                        Array.Copy(buffer, indexBegin, temp_data, 0, temp_data.Length - indexBegin);
                        buffer = temp_data;
                        bufferIndex -= indexBegin;
                        MessageBox.Show("Мусор в канале (перед заголовком пакета)");
                        break;
                    }else if(indexBegin == -1)
                    {
                        MessageBox.Show("Мусор в канале (не найден заголовок пакета)");
                        buffer = new byte[buffer_size];
                        bufferIndex = 0;
                        break;
                    }
                    // At least three bytes are needed to read the length byte.
                    if (bufferIndex < 3) break;
                    int packetSize = buffer[2];
                    if (bufferIndex >= packetSize)
                    {
                        byte[] packetData = new byte[packetSize];
                        Array.Copy(buffer, 0, packetData, 0, packetData.Length);
                        preparePacket(packetData);
                        byte[] temp_data = new byte[buffer_size];
                        Array.Copy(buffer, packetSize, temp_data, 0, temp_data.Length - packetSize);
                        buffer = temp_data;
                        bufferIndex -= packetSize;
                    }
                    else
                    {
                        break;
                    }
                }
                

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка чтения из порта: " + ex.Message, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(1);
            }
            
        }
        /// <summary>
        /// Formats each byte as two lowercase hex digits, e.g. {0xE0, 0x01} gives "e001". It is
        /// used in error messages that show a rejected frame.
        /// </summary>
        public static string BytesToHexString(byte[] bytes)
        {
            StringBuilder hexString = new StringBuilder();
            foreach (byte b in bytes)
            {
                hexString.Append(b.ToString("x2"));
            }
            return hexString.ToString();
        }
        /// <summary>
        /// The stored CRC is little-endian: the low byte is at Length-2 and the high byte at
        /// Length-1, matching how StructureToByteArray writes the ushort field. It is compared with
        /// CRC_A over the rest of the frame.
        /// </summary>
        bool checkCRC_A(byte[] packet)
        {
            UInt16 crc = (UInt16)(packet[packet.Length - 1] << 8 | packet[packet.Length - 2]);
            return crc == CRC_A(packet);
        }
        /// <summary>
        /// These Update* helpers let the serial receive thread change controls safely. When called
        /// off the UI thread, they run the assignment on the UI thread through a blocking Invoke;
        /// otherwise they assign directly.
        /// </summary>
        private void UpdateRadioButton(RadioButton item, bool isChecked)
        {
            if (item.InvokeRequired)
            {
                this.Invoke(new Action(() => item.Checked = isChecked));
            }
            else
            {
                item.Checked = isChecked;
            }
        } 
        private void UpdateCheckbox(CheckBox item, bool isChecked)
        {
            if (item.InvokeRequired)
            {
                this.Invoke(new Action(() => item.Checked = isChecked));
            }
            else
            {
                item.Checked = isChecked;
            }
        }
        /// <summary>
        /// Shows the ON image for a set error flag and the OFF image otherwise.
        /// </summary>
        private void UpdateImageBox(PictureBox item, bool isOn)
        {
            if (item.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    if (isOn)
                    {
                        item.Image = Properties.Resources.ON;
                    }
                    else
                    {
                        item.Image = Properties.Resources.OFF;
                    }
                }));
            }
            else
            {
                if (isOn)
                {
                    item.Image = Properties.Resources.ON;
                }
                else
                {
                    item.Image = Properties.Resources.OFF;
                }
            }
        }
        /// <summary>
        /// Setting an index outside the list makes SelectedIndex throw. The combo box holds a
        /// single item, index 0.
        /// </summary>
        private void UpdateComboBox(ComboBox item, int selectedItem)
        {
            if (item.InvokeRequired)
            {
                this.Invoke(new Action(() => item.SelectedIndex = selectedItem));
            }
            else
            {
                item.SelectedIndex = selectedItem;
            }
        }       
        private void UpdateLabelorTextBox(Control item,string text)
        {
            if (item.InvokeRequired)
            {
                this.Invoke(new Action(() => item.Text = text));
            }
            else
            {
                item.Text = text;
            }     
        }
        /// <summary>
        /// NumericUpDown.Value throws if the value is outside Minimum..Maximum, which is 2400–65000
        /// for W and 20–180 for the speed limit.
        /// </summary>
        private void UpdateNumeric(NumericUpDown item, int value)
        {
            if (item.InvokeRequired)
            {
                this.Invoke(new Action(() => item.Value = value));
            }
            else
            {
                item.Value = value;
            }
        }
        /// <summary>
        /// Formats seconds since 1970-01-01 UTC using the current culture. For example, 0 gives the
        /// epoch itself, prefixed with "UTC: ".
        /// </summary>
        private string epoch2string(UInt32 epoch)
        {
            DateTime date = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            date = date.AddSeconds(epoch);
            return "UTC: " + date.ToString();
        }

        /// <summary>
        /// Validates a complete frame and then dispatches on the command byte. The frame is
        /// rejected with a message if the CRC does not match or the direction byte is not 1. The
        /// payload is everything between the 4 header bytes and the 2 CRC bytes.
        /// </summary>
        private void preparePacket(byte[] packetData)
        {
            if (!checkCRC_A(packetData))
            {
                MessageBox.Show("CRC_A пакета не совпадает.\n\nПакет: " + BytesToHexString(packetData));
                return;
            }
            if(packetData[1] != 1)
            {
                MessageBox.Show("DIR в пакете неверен.\n\nПакет: " + BytesToHexString(packetData));
                return;
            }
            int packetSize = packetData.Length - 6;
            int cmd_byte = packetData[3];
            byte[] data = new byte[packetSize];
            Array.Copy(packetData, 4, data, 0, packetSize);
            switch (cmd_byte)
            {
                // Live readings. The scaling, traced with the constants above, is: voltages are
                // ADC counts divided by counts per volt; Degree is 0–255 shown as percent (128
                // gives 50 %); speed is a fixed-point value with 8 fraction bits (5120 gives 20.0
                // km/h).
                case 0x11:
                    struct_Curr_values_t currentValues = ByteArrayToStructure<struct_Curr_values_t>(data);
                    UpdateLabelorTextBox(label_powerModule, (currentValues.IgnVoltage / CONSTANT_DIV_11()).ToString("F1") + " Вольт");
                    UpdateLabelorTextBox(label_ogranichenie, Convert.ToInt32(currentValues.Degree / 2.55).ToString() + " %");
                    UpdateLabelorTextBox(label_currentSpeed, ((float)currentValues.CurrentSpeed / 256).ToString("F1") + " км/ч");
                    // Shown as 192000000 divided by the field, in integer division: 192000 gives
                    // 1000. A zero field shows "0".
                    UpdateLabelorTextBox(textBox_Pulse_frequency, currentValues.Pulse_frequency == 0 ? "0" : (192000000 / currentValues.Pulse_frequency).ToString());
                    UpdateLabelorTextBox(label_cuzov, currentValues.BodyRaised != 0 ? "ДА" : "НЕТ");
                    Errors_t err = new Errors_t(currentValues.Errors);
                    UpdateImageBox(pictureBox_PWR, err.PWR != 0);
                    UpdateImageBox(pictureBox_CAN, err.CAN != 0);
                    UpdateImageBox(pictureBox_P1C, err.P1C != 0);
                    UpdateImageBox(pictureBox_P1M, err.P1M != 0);
                    UpdateImageBox(pictureBox_P2C, err.P2C != 0);
                    UpdateImageBox(pictureBox_INT, err.INT != 0);
                    UpdateImageBox(pictureBox_OTH, err.OTH != 0);
                    UpdateImageBox(pictureBox_485, err.I485 != 0);
                    UpdateLabelorTextBox(textBox_in1_voltage, (currentValues.in1_voltage / CONSTANT_DIV_3_67()).ToString("F2"));
                    UpdateLabelorTextBox(textBox_out1_voltage, (currentValues.out1_voltage / CONSTANT_DIV_3_67()).ToString("F2"));
                    UpdateLabelorTextBox(textBox_in2_voltage, (currentValues.in2_voltage / CONSTANT_DIV_3_67()).ToString("F2"));
                    UpdateLabelorTextBox(textBox_out2_voltage, (currentValues.out2_voltage / CONSTANT_DIV_3_67()).ToString("F2"));
                    pwm_frequency = currentValues.pwm_frequency;
                    // The idle duty percentage is P1PWMidlingDuty * 100 / (pwm_frequency / 30),
                    // with the inner division done on integers. For example, pwm_frequency 192000
                    // gives a divisor of 6400, and a duty of 3200 shows 50.0. A divisor of 0
                    // yields a float infinity or NaN rather than an exception.
                    UpdateLabelorTextBox(textBox_P1PWMidlingDuty, ((float)this.P1PWMidlingDuty * 100 / (this.pwm_frequency / 30)).ToString("F1"));
                    
                    try
                    {
                        // The division is done in double so that a zero field gives Infinity,
                        // shown as "0", instead of a divide-by-zero exception. For example, 192000
                        // gives 1000.
                        double frequency = 192000000 / (double)currentValues.pwm_frequency;
                        if (Double.IsInfinity(frequency))
                        {
                            UpdateLabelorTextBox(textBox_pwm_frequency, "0");
                        }
                        else
                        {
                            UpdateLabelorTextBox(textBox_pwm_frequency, Convert.ToInt32(frequency).ToString());
                        }
                    }
                    catch { UpdateLabelorTextBox(textBox_pwm_frequency, "0"); }
                    // Duty bytes of 0–255 are shown as a rounded percent, e.g. 255 gives 100.
                    UpdateLabelorTextBox(textBox_duty_cycle_in, Convert.ToInt32(Math.Round(currentValues.duty_cycle_in / 2.55)).ToString());
                    UpdateLabelorTextBox(textBox_duty_cycle_out, Convert.ToInt32(Math.Round(currentValues.duty_cycle_out / 2.55)).ToString());

                    break;
                // Stored settings. This reply fills both the read-only "current" fields and the
                // editable inputs, then enables periodic 0x10 polling.
                case 0x21:
                    struct_Settings_t settings = ByteArrayToStructure<struct_Settings_t>(data);                   
                    switch (settings.SourceSpeed)
                    {
                        case (int)SourceSpeed_t.SS_PULSES:
                            UpdateRadioButton(radioButton_impuls, true);
                            break;
                        case (int)SourceSpeed_t.SS_CAN:
                            UpdateRadioButton(radioButton_can, true);
                            break;
                        case (int)SourceSpeed_t.SS_RS485:
                            UpdateRadioButton(radioButton_GNSS, true);
                            break;
                        default:
                            break;
                    }
                    // The combo box is set after the speed-source radio button. The radio button's
                    // CheckedChanged handler resets the combo box to index 0, so setting the combo
                    // box first would lose the stored profile.
                    UpdateComboBox(comboBox_SourceSpeed, settings.CANprofile);
                    UpdateLabelorTextBox(textBox_coefficientW, settings.coefficientW.ToString());
                    UpdateNumeric(numericUpDown_newCoefficientW, settings.coefficientW);
                    // SpeedLimit has 8 fraction bits; integer division drops them. For example,
                    // 23040 shows as 90 km/h.
                    UpdateLabelorTextBox(textBox_SpeedLimit, (settings.SpeedLimit / 256).ToString());
                    UpdateNumeric(numericUpDown_newSpeedLimit, settings.SpeedLimit / 256);
                    if (settings.TypePOT1 != 0)
                    {
                        UpdateRadioButton(radioButton_SHIM, true);
                    }
                    else
                    {
                        UpdateRadioButton(radioButton_analog, true);
                    }
                    UpdateLabelorTextBox(textBox_P1IdlingVoltage, (settings.P1IdlingVoltage / CONSTANT_DIV_3_67()).ToString("F2"));
                    UpdateLabelorTextBox(textBox_P1PWMvoltage, (settings.P1PWMvoltage / CONSTANT_DIV_3_67()).ToString("F2"));
                    P1PWMidlingDuty = settings.P1PWMidlingDuty;
                    // On the first 0x21 reply, pwm_frequency has not yet been set by a 0x11 reply,
                    // so this value is only meaningful after the next 0x11 recomputes it.
                    UpdateLabelorTextBox(textBox_P1PWMidlingDuty, ((float)this.P1PWMidlingDuty * 100 / (this.pwm_frequency / 30)).ToString("F1"));

                    UpdateLabelorTextBox(textBox_P2IdlingVoltage, (settings.P2IdlingVoltage / CONSTANT_DIV_3_67()).ToString("F2"));
                    UpdateCheckbox(checkBox_invertCuzov, settings.InvertBody != 0);
                    if (settings.klapan == 0)
                    {
                        UpdateRadioButton(radioButton_klapan1, true);
                    }
                    else
                    {
                        UpdateRadioButton(radioButton_klapan2, true);
                    }
                    UpdateLabelorTextBox(label_masterskaya, settings.WorkShopName);
                    UpdateLabelorTextBox(label_INN, settings.TIN);
                    UpdateLabelorTextBox(label_master, settings.ServicemanName);
                    UpdateLabelorTextBox(label_time, epoch2string(settings.UnixTimeProg));
                    // The periodic 0x10 polling starts here and is paused again by sendSettings.
                    startTimerAsync = true;
                    break;
                case 0xA1:
                    // Once the version strings arrive, the handshake continues by requesting the
                    // settings with 0x20.
                    struct_FixInfo_t fixInfo = ByteArrayToStructure<struct_FixInfo_t>(data);
                    UpdateLabelorTextBox(label_HardwareVersion, fixInfo.HardwareVersion);
                    UpdateLabelorTextBox(label_SoftWareVersion,fixInfo.SoftWareVersion);
                    sendCommand(0x20);
                    break;
                // Adaptation result: data[0] is 0 on success; any other value is shown as an error
                // code. The timeout is stopped and the wait dialog is closed through Invoke, since
                // this runs on the serial thread. Settings are then re-read, which re-enables
                // polling through the 0x21 branch.
                case 0x46:
                    timer_adaptation.Stop();
                    byte adaptationResult = data[0];
                    waiter.isExit = true;
                    this.Invoke(new Action(() => {
                        waiter.Close();
                    }));
                    if (adaptationResult != 0)
                    {
                        MessageBox.Show("Не удалось выполнить адаптацию!\n\nПроверьте настройки и схему подключения.\n\nКод ошибки: " + adaptationResult.ToString(), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("Адаптация завершена.", "Информация", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    sendCommand(0x20);
                    break;
                case 0xB1:
                    break;
                default:
                    MessageBox.Show("Обнаружена неизвестная команда");
                    break;
            }
        }

        /// <summary>
        /// Every outgoing request restarts the 3-second watchdog. Any received byte stops it in
        /// PortDataReceived.
        /// </summary>
        private void stopwatch()
        {
            timer_sendRequest.Start();
        }
        private void stopwatch_stop()
        {
            timer_sendRequest.Stop();
        }

        /// <summary>
        /// Returns the index of the first 0xE0 byte anywhere in the array, or -1 if there is none.
        /// </summary>
        private static int indexOfBeginPacket(byte[] buffer)
        {
            for (int i = 0; i < buffer.Length; i++)
            {
                if (buffer[i] == 0xE0)
                {
                    return i;
                }
            }
            return -1;
        }

       

        /// <summary>
        /// Turns each '\n' into "\r\n" and drops every control character. For example, "a\nb\tc"
        /// becomes "a\r\nbc". The '\n' itself is not copied, because it is a control character.
        /// </summary>
        private static string RemoveControlCharacters(string input)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in input)
            {
                if (c == '\n') { sb.Append("\r\n"); }
                if (!char.IsControl(c))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            closePort();
        }

        /// <summary>
        /// Fires when 3 seconds pass after a request with no bytes received. The program then ends,
        /// unless a write error has already cleared startTimerReconnectAsync.
        /// </summary>
        private void timer_sendRequest_tick(object sender, EventArgs e)
        {
            if (!startTimerReconnectAsync)
            {
                return;
            }
            stopwatch_stop();
            MessageBox.Show("Отсутствует ответ от устройства, дальнейшая работа невозможна.","Ошибка");
            Environment.Exit(1);
        }

        /// <summary>
        /// The two limit buttons act as one toggle group, with IndianRed marking the active one.
        /// Clicking the active button sends 0 %. Clicking the other one clears its partner and
        /// sends 50 % or 100 %.
        /// </summary>
        private void button_ogranichenie50_Click(object sender, EventArgs e)
        {
            button_ogranichenie100.BackColor = SystemColors.Control;
            if (button_ogranichenie50.BackColor == Color.IndianRed)
            {
                button_ogranichenie50.BackColor = SystemColors.Control;
                sendPacketOgranichenie(0);
            }
            else
            {
                button_ogranichenie50.BackColor = Color.IndianRed;
                sendPacketOgranichenie(50);
            }
        }

        private void button_ogranichenie100_Click(object sender, EventArgs e)
        {
            button_ogranichenie50.BackColor = SystemColors.Control;
            if (button_ogranichenie100.BackColor == Color.IndianRed)
            {
                button_ogranichenie100.BackColor = SystemColors.Control;
                sendPacketOgranichenie(0);
            }
            else
            {
                button_ogranichenie100.BackColor = Color.IndianRed;
                sendPacketOgranichenie(100);
            }
        }

        /// <summary>
        /// Workshop details must be present before the device is opened. A missing file triggers
        /// the dialog, and readConfig then reads what was saved. Values shorter than 3, 10 or 7
        /// characters open the dialog again. findPort starts the device handshake only after these
        /// checks.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            if (!File.Exists("workshop.bin"))
            {
                queryInfo();
            }
            readConfig();
            if (WorkShopName.Length < 3 || TIN.Length < 10 || ServicemanName.Length < 7)
            {
                queryInfo();
            }      
            findPort();
        }

        /// <summary>
        /// Builds a complete settings record from the controls and sends it as command 0x45. It
        /// then blocks in a modal wait dialog until the 0x46 reply or the 5-second adaptation
        /// timeout closes it. waiter is assigned before the frame is sent so that the receive
        /// thread can find it.
        /// </summary>
        private void button_write_Click(object sender, EventArgs e)
        {
            MessageBox.Show("ВНИМАНИЕ!\n\nБудет произведена адаптация УОС под параметры вашей педали акселератора!\n\nОТПУСТИТЕ ПЕДАЛЬ И НЕ НАЖИМАЙТЕ ДО ОКОНЧАНИЯ ПРОЦЕДУРЫ АДАПТАЦИИ!!!", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Information);
            struct_Settings_t settings = new struct_Settings_t();
            if (radioButton_impuls.Checked)
            {
                settings.SourceSpeed = (byte)SourceSpeed_t.SS_PULSES;
            }
            if (radioButton_can.Checked)
            {
                settings.SourceSpeed = (byte)SourceSpeed_t.SS_CAN;
            }
            if (radioButton_GNSS.Checked)
            {
                settings.SourceSpeed = (byte)SourceSpeed_t.SS_RS485;
            }
            settings.CANprofile = (byte)comboBox_SourceSpeed.SelectedIndex;
            // W is taken from the editable field only when the pulse source is selected, which is
            // the only case where the field is enabled. Otherwise the value last read from the
            // device is sent back, or 8000 if that text is not a valid ushort.
            if (numericUpDown_newCoefficientW.Enabled)
            {
                settings.coefficientW = Convert.ToUInt16(numericUpDown_newCoefficientW.Value);
            }
            else
            {
                try
                {
                    settings.coefficientW = UInt16.Parse(textBox_coefficientW.Text);
                }
                catch
                {
                    settings.coefficientW = 8000;
                    MessageBox.Show("Неверное значение коэффициэнта W полученное от устройства");
                }
            }
            
            // The limit is sent with 8 fraction bits. The allowed 20–180 km/h gives 5120–46080,
            // which fits in a ushort.
            settings.SpeedLimit = Convert.ToUInt16(numericUpDown_newSpeedLimit.Value * 256);
            if (radioButton_analog.Checked)
            {
                settings.TypePOT1 = 0;
            }
            if (radioButton_SHIM.Checked)
            {
                settings.TypePOT1 = 1;
            }
            
            // These four calibration values are always sent as 0.
            settings.P1IdlingVoltage = 0;
            settings.P1PWMvoltage = 0;
            settings.P1PWMidlingDuty = 0;
            settings.P2IdlingVoltage = 0;
            settings.InvertBody = (byte)(checkBox_invertCuzov.Checked ? 1 : 0);
            if (radioButton_klapan1.Checked)
            {
                settings.klapan = 0;
            }
            if (radioButton_klapan2.Checked)
            {
                settings.klapan = 1;
            }
            settings.WorkShopName = this.WorkShopName;
            settings.TIN = this.TIN;
            settings.ServicemanName = this.ServicemanName;
            // The time of programming is sent as Unix seconds. The device returns it in later 0x21
            // replies, where epoch2string shows it.
            DateTime utcTime = DateTime.UtcNow;
            DateTimeOffset dateTimeOffset = new DateTimeOffset(utcTime);
            long unixTime = dateTimeOffset.ToUnixTimeSeconds();
            settings.UnixTimeProg = (uint)unixTime;
            this.waiter = new Waiter();
            sendSettings(StructureToByteArray(settings));
            timer_adaptation.Start();
            this.waiter.ShowDialog();        
        }

        #region QUERY INFO
        /// <summary>
        /// Opens the workshop dialog, prefilled with the current values. On OK, all three fields
        /// are replaced and saved. On cancel, the program ends unless the existing values already
        /// meet the minimum lengths of 3, 10 and 7.
        /// </summary>
        public void queryInfo()
        {
            MasteryInfo masterInfo = new MasteryInfo(this.WorkShopName,this.TIN,this.ServicemanName);
            if(masterInfo.ShowDialog() == DialogResult.OK)
            {
                this.WorkShopName = masterInfo.textBox_org.Text;
                this.TIN = masterInfo.textBox_INN.Text;
                this.ServicemanName = masterInfo.textBox_master.Text;
                saveConfig();
            }
            else
            {
                if (WorkShopName.Length < 3 || TIN.Length < 10 || ServicemanName.Length < 7)
                {
                    MessageBox.Show("Не заполнена информация о мастерской, дальнейшая работа невозможна", "Ошибка");
                    Environment.Exit(1);
                }
            }
        }
      
        #endregion
        private void button_masterskyInfo_Click(object sender, EventArgs e)
        {
            queryInfo();
        }
        /// <summary>
        /// Gates the 0x10 polling. It is false until the first 0x21 reply and false again while a
        /// settings write is in progress.
        /// </summary>
        private bool startTimerAsync = false;
        /// <summary>
        /// The timer uses the WinForms default interval of 100 ms, so a poll is sent about ten
        /// times a second while polling is enabled.
        /// </summary>
        private void timer_repeatSend_Tick(object sender, EventArgs e)
        {
            if (startTimerAsync)
            {
                sendCommand(0x10);
            }
        }

        /// <summary>
        /// Shared by all three speed-source radio buttons. It fires for both the button being
        /// unchecked and the one being checked. It first greys and disables everything and resets
        /// the CAN profile to index 0. For the checked button, it then re-enables the W fields
        /// (pulse input) or the profile combo box (CAN).
        /// </summary>
        private void radioButton_impuls_CheckedChanged(object sender, EventArgs e)
        {
            label_9.ForeColor = Color.Gray;
            label_10.ForeColor = Color.Gray;
            label2.ForeColor = Color.Gray;
            label_11.ForeColor = Color.Gray;
            label1.ForeColor = Color.Gray;
            label_20.ForeColor = Color.Gray;
            label15.ForeColor = Color.Gray;
            numericUpDown_newCoefficientW.Enabled = false;
            comboBox_SourceSpeed.SelectedIndex = 0;        
            comboBox_SourceSpeed.Enabled = false;
            RadioButton current = sender as RadioButton;
            if (current.Checked)
            {
                if (current == radioButton_impuls)
                {
                    label_9.ForeColor = Color.Black;
                    label_10.ForeColor = Color.Black; 
                    label2.ForeColor = Color.Black;
                    label_11.ForeColor = Color.Black;
                    label1.ForeColor = Color.Black;
                    label_20.ForeColor = Color.Black;
                    label15.ForeColor = Color.Black;
                    numericUpDown_newCoefficientW.Enabled = true;
                }
                if (current == radioButton_can)
                {
                    comboBox_SourceSpeed.Enabled = true;
                }           
            }
        }
        /// <summary>
        /// Shared by the analog and PWM radio buttons for channel 1. It greys every channel-1
        /// label, then darkens only the group for the checked mode: voltages for analog, or levels,
        /// frequency and duty cycles for PWM.
        /// </summary>
        private void radioButton_analog_CheckedChanged(object sender, EventArgs e)
        {
            label_21.ForeColor = Color.Gray;
            label_22.ForeColor = Color.Gray;
            label_23.ForeColor = Color.Gray;
            label4.ForeColor = Color.Gray;
            label5.ForeColor = Color.Gray;
            label6.ForeColor = Color.Gray;
            label_24.ForeColor = Color.Gray;
            label_25.ForeColor = Color.Gray;
            label_26.ForeColor = Color.Gray;
            label_27.ForeColor = Color.Gray;
            label_28.ForeColor = Color.Gray;
            label7.ForeColor = Color.Gray;
            label8.ForeColor = Color.Gray;
            label9.ForeColor = Color.Gray;
            label10.ForeColor = Color.Gray;
            label11.ForeColor = Color.Gray;
            RadioButton current = sender as RadioButton;
            if (current.Checked)
            {
                if (current == radioButton_analog)
                {
                    label_21.ForeColor = Color.Black;
                    label_22.ForeColor = Color.Black;
                    label_23.ForeColor = Color.Black;
                    label4.ForeColor = Color.Black;
                    label5.ForeColor = Color.Black;
                    label6.ForeColor = Color.Black;
                }
                if (current == radioButton_SHIM)
                {
                    label_24.ForeColor = Color.Black;
                    label_25.ForeColor = Color.Black;
                    label_26.ForeColor = Color.Black;
                    label_27.ForeColor = Color.Black;
                    label_28.ForeColor = Color.Black;
                    label7.ForeColor = Color.Black;
                    label8.ForeColor = Color.Black;
                    label9.ForeColor = Color.Black;
                    label10.ForeColor = Color.Black;
                    label11.ForeColor = Color.Black;
                }              
            }
        }

        /// <summary>
        /// Passes the stored address to Process.Start.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(link1);
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(link2);
        }

        /// <summary>
        /// Runs only if no 0x46 reply arrives within 5 seconds of the settings write. It closes the
        /// wait dialog, reports the failure and ends the program.
        /// </summary>
        private void timer_adaptation_Tick(object sender, EventArgs e)
        {
            timer_adaptation.Stop();
            waiter.isExit = true;
            this.Invoke(new Action(() => {
                waiter.Close();
            }));
            MessageBox.Show("Не удалось выполнить адаптацию!\n\nОтсутвует ответ от УОС.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Environment.Exit(1);
        }
    }
}
