/*
 * Reads an Intel HEX firmware image into a page buffer shaped by a device description XML, then
 * sends it page by page over the shared serial link to a boot loader. load_data_from_xml_data_file
 * fills static memory-layout fields, and the application page size and size among them must be set
 * before load_data_from_hexfile can split the image into pages. The form's Load handler runs both
 * loaders from configuration values. Connect_Device then reopens the port at the chosen baud and
 * waits for a reset and handshake before it enables Step3. Update_CPU_ROM reloads the image and
 * runs the per-page exchange with verify and retry. The normal receive path is paused on load and
 * released on closing, when the earlier baud is restored.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Xml;
using System.Threading;
using System.Globalization;

namespace Nephlometer_OEM
{
    public partial class Firmware_Programmer : Form
    {
        //Get data from xml file loaded

        public static byte Program_mem_start_low;
        /// <summary>
        /// These layout fields are static, so every instance of the form shares them.
        /// load_data_from_xml_data_file sets the int start, size and page size values, and the hex
        /// loader and upload loop read them.
        /// </summary>
        public static byte Program_mem_start_hi;
        public static int Program_mem_start;
        public static int Program_mem_size;

        public static byte APP_SECTION_mem_start_low;
        public static byte APP_SECTION_mem_start_hi;
        public static int APP_SECTION_mem_start;
        public static int APP_SECTION_mem_size;
        /// <summary>
        /// The page size is the row length used in Hex_file_as_multi and the number of bytes sent
        /// for each page. APP_SECTION_mem_size / APP_SECTION_mem_pagesize gives the page limit the
        /// hex loader enforces.
        /// </summary>
        public static int APP_SECTION_mem_pagesize;

        public static byte APPTABLE_SECTION_mem_start_low;
        public static byte APPTABLE_SECTION_mem_start_hi;
        public static int APPTABLE_SECTION_mem_start;
        public static int APPTABLE_SECTION_mem_size;
        public static int APPTABLE_SECTION_mem_pagesize;

        public static byte BOOT_SECTION_mem_start_low;
        public static byte BOOT_SECTION_mem_start_hi;
        public static int BOOT_SECTION_mem_start;
        public static int BOOT_SECTION_mem_size;
        public static int BOOT_SECTION_mem_pagesize;

        public static byte eeprom_mem_start_low;
        public static byte eeprom_mem_start_hi;
        public static int eeprom_mem_start;
        public static int eeprom_mem_size;
        public static int eeprom_mem_pagesize;

        public static byte signatures_start_low;
        public static byte signatures_start_hi;
        public static int signatures_start;
        public static int signatures_mem_size;

        public static byte user_signatures_start_low;
        public static byte user_signatures_start_hi;
        public static int user_signatures_start;
        public static int user_signatures_mem_size;

        public static byte fuses_start_low;
        public static byte fuses_start_hi;
        public static int fuses_start;
        public static int fuses_mem_size;

        public static byte lockbits_start_low;
        public static byte lockbits_start_hi;
        public static int lockbits_start;
        public static int lockbits_mem_size;

        //HEX FILE loaded seg start adrees
        public static byte Prog_start_address_low;
        public static byte Prog_start_address_hI;
        /// <summary>
        /// Full address of the first data record, including any extended address given before it.
        /// </summary>
        public static int Prog_start_address;

        public static int hex_file_total_ROM_byt_count;
        /// <summary>
        /// Index of the last page written, not a count: an image that fits in page 0 leaves it at
        /// 0.
        /// </summary>
        public static int hex_file_total_Page_use;
        /// <summary>
        /// Lookup table indexed by nibble value 0 to 15, giving uppercase hex digits.
        /// </summary>
        private static readonly char[] hex = "0123456789ABCDEF".ToCharArray();

        /// <summary>
        /// Indexed [page, offset within page]. It is allocated once for the type as 20,000,000
        /// bytes. A page index above 9999 or a page size above 2000 makes a write throw
        /// IndexOutOfRangeException.
        /// </summary>
        public  static byte[,] Hex_file_as_multi=new byte[10000,2000];
        /// <summary>
        /// These are set from the first data record and always hold whole numbers.
        /// </summary>
        public static float program_load_start_page = 0;
        public static float program_load_start_page_starting_point = 0;

        /// <summary>
        /// Write cursor that ADD_to_ROM_MAP advances one byte at a time.
        /// </summary>
        public static int current_page_num = 0;
        public static int current_page_adress = 0;
        public static int max_system_pages = 0;
        public static string xml_data_filePath = "";
        /// <summary>
        /// The Load handler replaces this starting value with a path built from configuration, and
        /// button5 replaces it with the chosen folder.
        /// </summary>
        public static string xml_files_folder = @"R:\Current Projects\Nephlometer\OEM_NEW\Software\PC Interface\Xmega_devices";
        /// <summary>
        /// True while the device list is being filled, so comboBox1_SelectedIndexChanged does not
        /// load XML for an intermediate text.
        /// </summary>
        private bool load_devices_inprocess;
        private int current_programing_page;
        /// <summary>
        /// Becomes true only after the boot loader handshake in Connect_Device succeeds.
        /// </summary>
        public bool connect_successful;
        /// <summary>
        /// Baud rate of the shared port as it was on load; FormClosing reopens the port with it.
        /// </summary>
        private string previous_runing_baud = "";
        /// <summary>
        /// Set by a second click on the Start/Stop button while an upload runs; the byte loop
        /// checks it and stops.
        /// </summary>
        private bool programming_interrupt;

        public Firmware_Programmer()
        {
            // Fixes the UI thread's culture, so int.Parse and ToString on this thread use one
            // number format. Several methods below repeat this.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");
            InitializeComponent();
        }

        public void load_data_from_hexfile(string hex_path)
        {
          System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");
          Print_TXT_Line("loading.." + hex_path);
          // Example: size 131072 with page size 512 gives 256 pages. If no XML has set the page
          // size it is 0, and this division throws DivideByZeroException before the buffer is
          // touched.
          max_system_pages = APP_SECTION_mem_size / APP_SECTION_mem_pagesize;
          // Zeroes the whole buffer so page bytes the file does not cover go out as 0 and nothing
          // remains from an earlier file; the page count starts again too.
          Array.Clear(Hex_file_as_multi, 0, Hex_file_as_multi.Length);
          hex_file_total_Page_use = 0;
          
          // Exceptions from opening the file or from the parsing below go to the caller;
          // button1_Click and button3_Click print them.
          using (StreamReader input_hex = new StreamReader(hex_path))
          {
            string inpit_line = "";
            
            int line_count = 0;
            int extended_address = 0;
            // Each line is read as ':', then a byte count at index 1–2, an address at 3–6, a
            // record type at 7–8 and data from index 9. A line shorter than 9 characters makes
            // Substring throw.
            while ((inpit_line = input_hex.ReadLine()) != null)
            {
              // Only data records (type 00) hold image bytes. Types 02 and 04 give the upper
              // address bits of the data records after them; other records are skipped.
              string record_type = inpit_line.Substring(7, 2);
              // Example: a type 02 record with data "1000" gives 0x1000 << 4 = 0x10000. A type 04
              // record with "0001" also gives 0x10000.
              if (record_type == "02") { extended_address = four_chr_HEX_string_to_int("0x" + inpit_line.Substring(9, 4)) << 4; }
              if (record_type == "04") { extended_address = four_chr_HEX_string_to_int("0x" + inpit_line.Substring(9, 4)) << 16; }
              if (record_type != "00") { continue; }
              // The first data record's address decides where the image starts.
              if (line_count == 0)
              {
                 
                  // These bytes take the raw 16-bit address field only, without the extended part.
                  Prog_start_address_hI = two_chrstring_to_byte(inpit_line.Substring(3, 2));
                  Prog_start_address_low = two_chrstring_to_byte(inpit_line.Substring(5, 2));
                  // Example: after a 04 record of "0001", a data record at "0200" gives 0x10000 +
                  // 0x200 = 66048.
                  Prog_start_address = extended_address + Firmware_Programmer.four_chr_HEX_string_to_int("0x" + inpit_line.Substring(3, 4));

                  
                        // Address 100 with page size 512 takes the first inner branch: page 0,
                        // offset 100. Address 0 takes the outer else: page 0, offset 0.
                        if (Prog_start_address > 0)
                        {
                          if (Prog_start_address < APP_SECTION_mem_pagesize)
                          {
                            program_load_start_page = 0;
                            program_load_start_page_starting_point = Prog_start_address;
                          }
                          else
                          {
                            // Example with pagesize 512 and address 0x0300 (768): rt = 1.5, so the
                            // start is page 1 at offset 768 - 512 = 256. Address 0x0400 gives page
                            // 2 at offset 0.
                            float rt = (float)Prog_start_address / (float)APP_SECTION_mem_pagesize;
                            program_load_start_page = (int)rt;
                            program_load_start_page_starting_point = Prog_start_address - ((int)(rt)) * APP_SECTION_mem_pagesize;
                          }
                        }
                        else
                        {
                          program_load_start_page = 0;
                          program_load_start_page_starting_point = Prog_start_address;
                        }

                  // The cursor placed here is where ADD_to_ROM_MAP writes the record's first byte.
                  current_page_num = (int)program_load_start_page;
                  current_page_adress = (int)program_load_start_page_starting_point;
                  

                  //get number of data types in line
                  int line_byte_count = four_chr_HEX_string_to_int("0x" + inpit_line.Substring(1, 2));
                  string unknow_byte = inpit_line.Substring(9, line_byte_count * 2).Trim();


                  // The loop reads exactly count pairs, so the checksum pair after them is never
                  // read.
                  for (int i = 9; i < 9 + (line_byte_count * 2); i = i + 2)
                  {
                    string current_byte_data = inpit_line.Substring(i, 2).Trim();
                    ADD_to_ROM_MAP(current_byte_data);
                  }
                 

                }
              else
              {
                //get number of data types in line
                int line_byte_count = four_chr_HEX_string_to_int("0x" + inpit_line.Substring(1, 2));
                string unknow_byte = inpit_line.Substring(9, line_byte_count * 2).Trim();
                // Each later record goes to its own address, so a gap in the file stays a gap.
                int record_address = extended_address + four_chr_HEX_string_to_int("0x" + inpit_line.Substring(3, 4));
                // Example: a record address of 0x0410 (1040) with page size 512 gives page 2,
                // offset 16.
                current_page_num = record_address / APP_SECTION_mem_pagesize;
                current_page_adress = record_address % APP_SECTION_mem_pagesize;

                for (int i = 9; i < 9 + (line_byte_count * 2); i = i + 2)
                {
                  string current_byte_data = inpit_line.Substring(i, 2).Trim();
                  ADD_to_ROM_MAP(current_byte_data);
                }
                
              }
              // Only data records reach this line, because other types leave through continue. So
              // line_count == 0 still marks the first data record when extended-address records
              // come before it.
              line_count = line_count + 1;
            }//while

            Print_TXT_Line("Done");
          }//using
        }

        /// <summary>
        /// Writes one byte at the cursor (current_page_num, current_page_adress) and advances it.
        /// The rollover happens before the write, so a byte never lands at offset pagesize.
        /// hex_file_total_Page_use holds the last page index written, and callers loop to it
        /// inclusive.
        /// </summary>
        public void ADD_to_ROM_MAP(string inpit_byte)
        {
          // With page size 512, an offset of 512 moves the cursor to offset 0 of the next page
          // before the write.
          if (current_page_adress > APP_SECTION_mem_pagesize - 1)
          {
            current_page_num=current_page_num+1;
            current_page_adress = 0;
            hex_file_total_Page_use = current_page_num;
          }

          // A byte past the application area stops the load, so no such page is programmed.
          if (current_page_num > max_system_pages - 1)
          {
            // The message box appears first. The exception then ends the whole load loop, and the
            // reader's using block disposes it.
            MessageBox.Show("Not enough memory in the device or you selects a boot loader hex file  ");
            throw new InvalidDataException("The hex file does not fit the application area");
          }


          // The two-character byte text goes through the two-digit path of
          // four_chr_HEX_string_to_int. Lowercase hex digits become 0 there.
          Hex_file_as_multi[current_page_num, current_page_adress] = (byte)four_chr_HEX_string_to_int("0x" + inpit_byte);
          // Keeps the highest page seen, since a later record may jump back to a lower page.
          if (current_page_num > hex_file_total_Page_use) { hex_file_total_Page_use = current_page_num; }
         
          current_page_adress = current_page_adress + 1;
        }

        
        /// <summary>
        /// Turns bytes into uppercase hex text, two characters per byte with the high nibble first,
        /// so {0x3C, 0x05} gives "3C05". Null or empty input gives an empty string.
        /// </summary>
        private static string ByteToHexString(byte[] array)
        {
          if (array == null || array.Length < 1)
          {
            return string.Empty;
          }

          // Byte i fills slot 2i with its high nibble and slot 2i+1 with its low nibble.
          char[] chars = new char[array.Length << 1];

          for (int i = 0; i < array.Length; i++)
          {
            byte value = array[i];

            chars[i << 1] = hex[value >> 4];
            chars[(i << 1) | 1] = hex[value & 0xF];
          }

          return new string(chars);
        }

        

        /// <summary>
        /// Writes the layout numbers and then every page from 0 to hex_file_total_Page_use
        /// inclusive to the log. Each page is printed in full, including zero bytes the file did
        /// not cover.
        /// </summary>
        public void print_map()
        {
          Print_TXT_Line("pagesize-" + APP_SECTION_mem_pagesize.ToString());
          Print_TXT_Line("max_system_pages-" + max_system_pages.ToString());
          Print_TXT_Line(" hex_file_total_Page_use-" + hex_file_total_Page_use.ToString());
          
          string page_data= "";
          int count_pages = 0;
          for (int i = 0; i < hex_file_total_Page_use + 1; i++)
          {
            Print_TXT_Line("Page-"+ i);
            count_pages = 0; 
            page_data = "";
            for (int f = 0; f < APP_SECTION_mem_pagesize ; f++)
            {
              byte[] temp=new byte[1];
              // Each byte passes through a one-element array so ByteToHexString can format it,
              // giving entries such as "  3C".
              temp[0] = Hex_file_as_multi[i, f];

              page_data = page_data + "  " + ByteToHexString(temp);
              // Ends as the last offset rather than a count, so a 512-byte page prints "byts511".
              count_pages = f;
             
            }
            Print_TXT_Line("Page_" + i + "byts" + count_pages + "  data-" + page_data);
          }

        }

        /// <summary>
        /// Reassigns the whole log text with a new line plus the message. DoEvents processes
        /// pending window messages, which lets clicks such as Stop run during long loops. Moving
        /// the caret to the end scrolls the box to the newest line.
        /// </summary>
        public void Print_TXT_Line(string inpit_txt)
        {

          textBox1.Text = textBox1.Text + Environment.NewLine + inpit_txt;
          Application.DoEvents();
          textBox1.SelectionStart = textBox1.Text.Length;
          textBox1.ScrollToCaret();
          textBox1.Refresh();
        }

        /// <summary>
        /// Same as Print_TXT_Line but continues the current line. The upload loop uses it to put
        /// verify results after the page line.
        /// </summary>
        public void Print_TXT(string inpit_txt)
        {
          textBox1.Text = textBox1.Text + inpit_txt;
          Application.DoEvents();
          textBox1.SelectionStart = textBox1.Text.Length;
          textBox1.ScrollToCaret();
          textBox1.Refresh();
        }
        /// <summary>
        /// Returns the hex digit of the low nibble only. Example: 0x3C shifted left gives 0x3C0,
        /// the byte cast keeps 0xC0, and the right shift gives 0x0C, which is 'C'.
        /// </summary>
        public static char ByteToHexchr(byte byt)
        {

          byte low_nibble = (byte)((byt << 4));
          low_nibble = (byte)(low_nibble >> 4);


          return hex[low_nibble];
        }
        /// <summary>
        /// Converts "0x"-prefixed text digit by digit, and text without "0x" as decimal. Example:
        /// "0x1F4" becomes "1F4", then 1*256 + 15*16 + 4 = 500.
        /// </summary>
        public static int four_chr_HEX_string_to_int(string hex_byte)
        {
          try
          {

            int result=0;
            // "0x" found anywhere selects hex, and then the first two characters are removed and
            // the rest trimmed.
            if (hex_byte.IndexOf("0x") >= 0)
            {
              hex_byte = hex_byte.Substring(2, hex_byte.Length - 2).Trim();
            }
            else
            {
              
                // Decimal path: "512" gives 512. "1F" raises FormatException, which the catch
                // turns into a message box and 0.
                result = System.Convert.ToInt32(hex_byte);
                return result;
              
            }

            // Only 1 to 5 hex digits are handled; longer text falls through every branch and
            // returns 0. For example, "0x020000" has six digits and gives 0.
            if (hex_byte.Length == 5)
            {
              int with_adjust = one_str_to_hex(hex_byte.Substring(0, 1)) * 16 * 16 * 16 * 16;
              int one_adjust = one_str_to_hex(hex_byte.Substring(1, 1));
              one_adjust = one_adjust * 16 * 16 * 16;

              int two_adjust = one_str_to_hex(hex_byte.Substring(2, 1));
              two_adjust = two_adjust * 16 * 16;

              int three_adjust = one_str_to_hex(hex_byte.Substring(3, 1));
              three_adjust = three_adjust * 16;

              int four_adjust = one_str_to_hex(hex_byte.Substring(4, 1));
              four_adjust = four_adjust * 1;

              result = with_adjust + one_adjust + two_adjust + three_adjust + four_adjust;

            }



            if (hex_byte.Length == 4)
            {
              int with_adjust = one_str_to_hex(hex_byte.Substring(0, 1)) * 16 * 16 * 16;
              int one_adjust = one_str_to_hex(hex_byte.Substring(1, 1));
              one_adjust = one_adjust * 16 * 16;

              int two_adjust = one_str_to_hex(hex_byte.Substring(2, 1));
              two_adjust = two_adjust * 16;

              int three_adjust = one_str_to_hex(hex_byte.Substring(3, 1));
              three_adjust = three_adjust * 1;
              result = with_adjust + one_adjust + two_adjust + three_adjust;
            }

            if (hex_byte.Length == 3)
            {
              int with_adjust = one_str_to_hex(hex_byte.Substring(0, 1)) * 16 * 16;
              int one_adjust = one_str_to_hex(hex_byte.Substring(1, 1));
              one_adjust = one_adjust * 16;

              int two_adjust = one_str_to_hex(hex_byte.Substring(2, 1));
              two_adjust = two_adjust * 1;
              result = with_adjust + one_adjust + two_adjust;
            }

            if (hex_byte.Length == 2)
            {
              int with_adjust = one_str_to_hex(hex_byte.Substring(0, 1)) * 16;
              int one_adjust = one_str_to_hex(hex_byte.Substring(1, 1));
              one_adjust = one_adjust * 1;
              result = with_adjust + one_adjust;
            }

            if (hex_byte.Length == 1)
            {
              int with_adjust = one_str_to_hex(hex_byte.Substring(0, 1));

              result = with_adjust;
            }

            return result;


          }
          catch(Exception ex)
          {
            // This catch also handles a null argument, such as a missing XML attribute gives,
            // through IndexOf. In that case a message box appears and 0 is returned.
            MessageBox.Show(ex.Message.ToString());
            return 0;
          }
        }

        /// <summary>
        /// Two uppercase hex digits to a byte, high digit first: "1F" gives 16 + 15 = 31. The sum
        /// cannot exceed 255. Text shorter than two characters throws.
        /// </summary>
        public static byte two_chrstring_to_byte(string hex_byte)
        {
          int with_adjust = one_str_to_hex(hex_byte.Substring(0, 1)) * 16;
          int one_adjust = one_str_to_hex(hex_byte.Substring(1, 1));
          one_adjust = one_adjust * 1;


          return Convert.ToByte(with_adjust+one_adjust);
        }

        /// <summary>
        /// Maps one trimmed uppercase hex digit to its value. Anything else, including "a", returns
        /// 0 without an error.
        /// </summary>
        public static byte one_str_to_hex(string hex_byte)
        {

          hex_byte = hex_byte.Trim();

          if (hex_byte == "00") { return 0; }
          if (hex_byte == "0") { return 0; }

          if (hex_byte == "1") { return 1; }
          if (hex_byte == "2") { return 2; }
          if (hex_byte == "3") { return 3; }
          if (hex_byte == "4") { return 4; }
          if (hex_byte == "5") { return 5; }

          if (hex_byte == "6") { return 6; }
          if (hex_byte == "7") { return 7; }
          if (hex_byte == "8") { return 8; }
          if (hex_byte == "9") { return 9; }

          if (hex_byte == "A") { return 10; }
          if (hex_byte == "B") { return 11; }
          if (hex_byte == "C") { return 12; }
          if (hex_byte == "D") { return 13; }
          if (hex_byte == "E") { return 14; }
          if (hex_byte == "F") { return 15; }

          return 0;
        }

        public void load_data_from_xml_data_file(string xml_path)
        {
          System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");
          // FileMode.Open throws if the device file does not exist. The exception goes to the
          // caller.
          using (FileStream fp = new FileStream(xml_path, FileMode.Open))
          {
          XmlTextReader reader = new XmlTextReader(fp);
          // With no resolver, external DTDs and entities the file refers to are not fetched.
          reader.XmlResolver = null;
          while (reader.Read())
          {

            // The outer loop only looks at element nodes. The inner loops below check names on
            // every node type they pass.
            if (reader.NodeType == XmlNodeType.Element)
            {
              if ("address-space" == reader.Name.ToString())
              {
                // The program space gives Program_mem_*, and the reader then walks forward to the
                // memory segments that set the application, table and boot section values.
                if (reader.GetAttribute("id") == "prog")
                {
                  Program_mem_start = four_chr_HEX_string_to_int(reader.GetAttribute("start"));
                  Print_TXT_Line(">prog>size>:" + reader.GetAttribute("size"));
                  Program_mem_size = four_chr_HEX_string_to_int(reader.GetAttribute("size"));

                  int find_secion = 0;
                  while (reader.Read())
                  {
                    // find_secion counts every node named memory-segment, whatever its name
                    // attribute, and stops at the third. With fewer, the inner loop reads to the
                    // end of the document and the outer loop ends too.
                    if ("memory-segment" == reader.Name.ToString())
                    {
                      if (reader.GetAttribute("name") == "APP_SECTION")
                      {

                        APP_SECTION_mem_start = four_chr_HEX_string_to_int(reader.GetAttribute("start"));
                        APP_SECTION_mem_size = four_chr_HEX_string_to_int(reader.GetAttribute("size"));
                        APP_SECTION_mem_pagesize = four_chr_HEX_string_to_int(reader.GetAttribute("pagesize"));
                        Print_TXT_Line(">>APP_SECTION>>start>:" + APP_SECTION_mem_start.ToString());
                        Print_TXT_Line(">>APP_SECTION>>size>:" + APP_SECTION_mem_size.ToString());
                        Print_TXT_Line(">>APP_SECTION>>pagesize>:" + APP_SECTION_mem_pagesize.ToString());
                        // A page size of 0, as four_chr_HEX_string_to_int returns on bad input,
                        // makes this division throw DivideByZeroException out of the method.
                        Print_TXT_Line(">>APP_SECTION>>Number of pages>:" + (APP_SECTION_mem_size / APP_SECTION_mem_pagesize).ToString());

                      }

                      if (reader.GetAttribute("name") == "APPTABLE_SECTION")
                      {
                        APPTABLE_SECTION_mem_start = four_chr_HEX_string_to_int(reader.GetAttribute("start"));
                        APPTABLE_SECTION_mem_size = four_chr_HEX_string_to_int(reader.GetAttribute("size"));
                        APPTABLE_SECTION_mem_pagesize = four_chr_HEX_string_to_int(reader.GetAttribute("pagesize"));
                        Print_TXT_Line(">>APPTABLE_SECTION>>start>:" + APPTABLE_SECTION_mem_start.ToString());
                        Print_TXT_Line(">>APPTABLE_SECTION>>size>:" + APPTABLE_SECTION_mem_size.ToString());
                        Print_TXT_Line(">>APPTABLE_SECTION>>pagesize>:" + APPTABLE_SECTION_mem_pagesize.ToString());
                      }

                      if (reader.GetAttribute("name") == "BOOT_SECTION")
                      {
                        BOOT_SECTION_mem_start = four_chr_HEX_string_to_int(reader.GetAttribute("start"));
                        BOOT_SECTION_mem_size = four_chr_HEX_string_to_int(reader.GetAttribute("size"));
                        BOOT_SECTION_mem_pagesize = four_chr_HEX_string_to_int(reader.GetAttribute("pagesize"));
                        Print_TXT_Line(">>BOOT_SECTION>>start>:" + BOOT_SECTION_mem_start.ToString());
                        Print_TXT_Line(">>BOOT_SECTION>>size>:" + BOOT_SECTION_mem_size.ToString());
                        Print_TXT_Line(">>BOOT_SECTION>>pagesize>:" + BOOT_SECTION_mem_pagesize.ToString());
                      }
                      find_secion = find_secion + 1;
                      // After the break the reader is still on that segment node, so the id checks
                      // below in this pass read that node's attributes.
                      if (find_secion == 3) { break; }
                    }

                  }//while 
                }

                // Start and size come first from the address space. An EEPROM segment found as the
                // next memory-segment node then overrides them and adds the page size.
                if (reader.GetAttribute("id") == "eeprom")
                {
                  eeprom_mem_start = four_chr_HEX_string_to_int(reader.GetAttribute("start"));
                  Print_TXT_Line(">eeprom>size>:" + reader.GetAttribute("size"));
                  eeprom_mem_size = four_chr_HEX_string_to_int(reader.GetAttribute("size"));

                  int find_secion = 0;
                  while (reader.Read())
                  {
                    if ("memory-segment" == reader.Name.ToString())
                    {
                      if (reader.GetAttribute("name") == "EEPROM")
                      {

                        eeprom_mem_start = four_chr_HEX_string_to_int(reader.GetAttribute("start"));
                        eeprom_mem_size = four_chr_HEX_string_to_int(reader.GetAttribute("size"));
                        eeprom_mem_pagesize = four_chr_HEX_string_to_int(reader.GetAttribute("pagesize"));
                        Print_TXT_Line(">>EEPROM>>start>:" + eeprom_mem_start.ToString());
                        Print_TXT_Line(">>EEPROM>>size>:" + eeprom_mem_size.ToString());
                        Print_TXT_Line(">>EEPROM>>pagesize>:" + eeprom_mem_pagesize.ToString());
                      }




                      find_secion = find_secion + 1;
                      // Stops at the first memory-segment node, whatever its name.
                      if (find_secion == 1) { break; }
                    }

                  }//while 
                }


                // These spaces only give start and size; no segments are scanned.
                if (reader.GetAttribute("id") == "signatures")
                {


                  signatures_start = four_chr_HEX_string_to_int(reader.GetAttribute("start"));
                  signatures_mem_size = four_chr_HEX_string_to_int(reader.GetAttribute("size"));

                  Print_TXT_Line(">>signatures>>start>:" + signatures_start.ToString());
                  Print_TXT_Line(">>signatures>>size>:" + signatures_mem_size.ToString());

                }
                if (reader.GetAttribute("id") == "user_signatures")
                {

                  user_signatures_start = four_chr_HEX_string_to_int(reader.GetAttribute("start"));
                  user_signatures_mem_size = four_chr_HEX_string_to_int(reader.GetAttribute("size"));
                  Print_TXT_Line(">>user_signatures>>start>:" + user_signatures_start.ToString());
                  Print_TXT_Line(">>user_signatures>>size>:" + user_signatures_mem_size.ToString());

                }

                if (reader.GetAttribute("id") == "fuses")
                {

                  fuses_start = four_chr_HEX_string_to_int(reader.GetAttribute("start"));
                  fuses_mem_size = four_chr_HEX_string_to_int(reader.GetAttribute("size"));
                  Print_TXT_Line(">>fuses>>start>:" + fuses_start.ToString());
                  Print_TXT_Line(">>fuses>>size>:" + fuses_mem_size.ToString());

                }

                
                if (reader.GetAttribute("id") == "lockbits")
                {

                  lockbits_start = four_chr_HEX_string_to_int(reader.GetAttribute("start"));
                  lockbits_mem_size = four_chr_HEX_string_to_int(reader.GetAttribute("size"));
                  Print_TXT_Line(">>lockbits>>start>:" + lockbits_start.ToString());
                  Print_TXT_Line(">>lockbits>>size>:" + lockbits_mem_size.ToString());

                }

              }
            }//node is element
          }//while
          // Closes the stream early; the using block disposes it as well.
          fp.Close();
          }
        }

        /// <summary>
        /// Load order matters: it pauses the normal receive path, lists the device files, loads the
        /// configured device XML, and only then loads the hex file. The hex loader divides by the
        /// page size that the XML sets.
        /// </summary>
        private void Firmware_Programmer_Load(object sender, EventArgs e)
        {
          System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");
          xml_files_folder = Public_Class.Current_working_dir +"\\"+ Public_Class.get_config_data("Device_CPU_list_XML");
          // The designer starts timer1 enabled; it is switched off here.
          timer1.Enabled = false;
          // Asks the normal receive path to pause, then polls every 50 ms until it confirms.
          // Without a confirmation this loop never ends.
          Public_Class.pause_nomal_rx = 1;
          while (Public_Class.pause_nomal_rx_conform == 0)
          {
            Public_Class.Timer_delay(50);
            Application.DoEvents();

          }
          // Saved before anything here changes the port, so FormClosing can restore it.
          previous_runing_baud = Public_Class.comm_port.BaudRate.ToString();



          load_devices_inprocess = true;
          // Each entry is the file name cut at its first '.', so "x.v2.xml" is listed as "x".
          foreach (string f in Directory.GetFiles(xml_files_folder))
          {
            string[] path_parts = f.Split('\\', '/');
            string[] name_parts = path_parts[path_parts.Length - 1].Split('.');
            comboBox1.Items.Add(name_parts[0]);
          }
          comboBox1.Text = "Set Devise CPU";
          load_devices_inprocess = false;

          group_step2.Enabled = false;
          group_step3.Enabled = false;

          // The configured CPU name also builds the XML path, which adds ".xml" to that name.
          comboBox1.Text = Public_Class.get_config_data("Device_Firmware_CPU");
          xml_data_filePath = xml_files_folder + "\\" + comboBox1.Text + ".xml";
          load_data_from_xml_data_file(xml_data_filePath);

          comboBox2.Text = Public_Class.get_config_data("Device_Firmware_baud");


          // The configured hex file name is taken relative to the working directory.
          textBox2.Text = Public_Class.Current_working_dir + "\\" + Public_Class.get_config_data("Firmware_hex_file");
          load_data_from_hexfile(textBox2.Text);

          // Step2 (Connect) is enabled only with a hex path and a chosen CPU.
          if (textBox2.Text != "" && comboBox1.Text != "Set Devise CPU")
          { group_step2.Enabled = true; }

          // Clears the log, so the loader messages are replaced by the connect instruction.
          textBox1.Text = "";
          Print_TXT_Line("Attach your probe to the Communication/Calibration Module (COMCAL_1) and Press Connect to Upload Firmware...");
        }

        /// <summary>
        /// Uploads the image with a fixed per-page exchange. It sends 55 and waits for 56. It then
        /// sends the page index and exactly one page of bytes, and reads 80 for verified or 81 for
        /// retry.
        /// </summary>
        public void Update_CPU_ROM(string hex_file_path)
        {
          System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");
          // The image is reloaded from the path in textBox2 each time, so the upload uses what is
          // on screen.
          load_data_from_hexfile(textBox2.Text);
          Stopwatch stopWatch2 = new Stopwatch();
          stopWatch2.Start();

          // The page index goes out as a single byte, so an image past page 255 is not sent.
          if (hex_file_total_Page_use > 255) { throw new InvalidDataException("The boot loader takes at most 256 pages"); }
          current_programing_page = 0;
          Print_TXT_Line("Programing started...");
          // Example: last page index 3 with page size 512 gives a maximum of 4 * 512 = 2048 bytes.
          toolStripProgressBar1.Maximum = ((hex_file_total_Page_use + 1) * APP_SECTION_mem_pagesize);

          int current_byte_sent_from_array = 0;
          for (int r = 0; r < hex_file_total_Page_use + 1; r++)
          {
            Print_TXT_Line("Programing Page " + (r + 1) + " of " + (hex_file_total_Page_use + 1));

            Public_Class.one_wire_byte_tx(55);
            Public_Class.Timer_delay(10);

            // Drops whatever has arrived so far, so the next ReadByte takes the device's answer to
            // 55.
            Public_Class.comm_port.ReadExisting();

            byte serial_bl_mode = ((byte)Public_Class.comm_port.ReadByte());
            // Any reply other than 56 skips this page's transfer, and the loop goes on to the next
            // page.
            if (serial_bl_mode == 56)
            {
              // The page index goes out as one byte. After the 100 ms wait, any pending input is
              // dropped before the data.
              Public_Class.one_wire_byte_tx((byte)r);
              Public_Class.Timer_delay(100);

              Public_Class.comm_port.ReadExisting();

              //update page
              for (int j = 0; j < APP_SECTION_mem_pagesize; j++)
              {
                Public_Class.one_wire_byte_tx_fast(Hex_file_as_multi[r, j]);
                // Checked after every byte, because the Stop click only gets through during the
                // DoEvents calls in this loop. The method returns without printing the finish
                // lines.
                if (programming_interrupt == true)
                {
                  Print_TXT_Line("programming interrupt by user");
                  toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                  return;
                }


                // Any exception from setting the progress value or label is ignored, so the upload
                // carries on.
                try
                {
                  current_byte_sent_from_array++;

                  toolStripProgressBar1.Value = current_byte_sent_from_array - 1;
                  toolStripStatusLabel1.Text = current_byte_sent_from_array + " of " + toolStripProgressBar1.Maximum + "Bytes";

                }
                catch
                {
                }

                Application.DoEvents();
              }

              Public_Class.Timer_delay(50);
              // Input received during the page is discarded, so the byte read next is the verify
              // result.
              Public_Class.comm_port.DiscardInBuffer();
              Public_Class.Timer_delay(10);
              byte progrm_verify = ((byte)Public_Class.comm_port.ReadByte());
              Application.DoEvents();
              if (progrm_verify == 80) { Print_TXT( "  Page Verified "); };

              // r-- plus the loop's r++ sends the same page again, and the byte counter is rolled
              // back one page so progress stays right. It retries as long as 81 comes back; any
              // other value moves on.
              if (progrm_verify == 81)
              {
                Print_TXT("  Page Verify Unsuccess Re-trying ");
                r--;
                current_byte_sent_from_array = current_byte_sent_from_array - (APP_SECTION_mem_pagesize);
              };
              Application.DoEvents();

            }//progrma mode

            Application.DoEvents();
            Public_Class.Timer_delay(50);
          }
          Print_TXT_Line("Programing Finish");
          stopWatch2.Stop();
          // Get the elapsed time as a TimeSpan value.
          TimeSpan ts = stopWatch2.Elapsed;

          // Format and display the TimeSpan value.
          string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}",
          ts.Hours, ts.Minutes, ts.Seconds,
          ts.Milliseconds / 10);
          Print_TXT_Line("ProgramingTime " + elapsedTime);
          Print_TXT_Line(" ");

          Print_TXT_Line("To execute your Update Please Restart Or Press Jump Button");
        }

        /// <summary>
        /// Works only after the normal receive path has confirmed its pause (value 1); otherwise it
        /// does nothing.
        /// </summary>
        public void Connect_Device()
        {
          System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-AU");
          if (Public_Class.pause_nomal_rx_conform == 1)
          {

            connect_successful = false;

            label2.Text = "Restart your device ";
            label2.ForeColor = Color.Red;
            // The modal box holds the flow until the user has power-cycled the device.
            MessageBox.Show(@"Restart your device - Turn the power OFF and ON again");
            Application.DoEvents();

            Public_Class.comm_port.ReadExisting();
            Public_Class.comm_port.DiscardInBuffer();

            label2.Text = "Waiting Restart ";
            label2.ForeColor = Color.Red;
            textBox1.Text = "Restart your device ";
 
            try
            { 

              Public_Class.comm_port.Close();
              // int.Parse uses the culture set above and accepts trailing white space, so the
              // "921600 " list entry parses.
              Public_Class.comm_port.BaudRate = int.Parse(comboBox2.Text);
              Public_Class.comm_port.Open();

              Public_Class.Timer_delay(100);

              // Waits for 49, the byte sent after a restart, then sends 50 and expects 51 after
              // 100 ms. On any other answer it sleeps 1 s and keeps looking for 49. The loop ends
              // only by returning or by an exception.
              while (true)
              {

                byte serial_bl_mode = ((byte)Public_Class.comm_port.ReadByte());

                if (serial_bl_mode == 49)
                {
                  Print_TXT_Line("Reset Found");

                  Public_Class.one_wire_byte_tx(50);
                  Public_Class.Timer_delay(100);
                  Public_Class.comm_port.ReadExisting();

                  byte serial_bl_mode1 = ((byte)Public_Class.comm_port.ReadByte());
                  if (serial_bl_mode1 == 51)
                  {
                    label2.Text = "Boot loader mode";
                    label2.ForeColor = Color.BlueViolet;
                    connect_successful = true;
                    // Success opens Step3 so the upload can start.
                    group_step3.Enabled = true;
                    Print_TXT_Line("Boot loader mode at " + DateTime.Now.TimeOfDay.ToString());
                    return;
                  }
                  else
                  {
                    Thread.Sleep(1000);
                  }


                }
                Application.DoEvents();
              }
            }
            catch (InvalidCastException ex)
            {
              Print_TXT_Line("Error " + ex.Message.ToString());
            }
          }
        }


        /// <summary>
        /// Sends the request byte 52 and waits 20 ms; no reply is read here.
        /// </summary>
        public void get_device_SN()
        {
          Public_Class.one_wire_byte_tx_2mhz(52);
          Public_Class.Timer_delay(20);
          Application.DoEvents();
        }



        /// <summary>
        /// Sends the request byte 54 and waits 20 ms; no reply is read here.
        /// </summary>
        public void get_device_FV()
        {

          Public_Class.one_wire_byte_tx_2mhz(54);
          Application.DoEvents();

          Public_Class.Timer_delay(20);
        }

        /// <summary>
        /// Sends 53, a length byte, then exactly one page of bytes: the signature characters and
        /// '+' padding. Example: page size 512 and "AB12" send 4, 'A', 'B', '1', '2', then 508 '+'
        /// bytes.
        /// </summary>
        public void set_device_SN(string user_signature)
        {
          user_signature = user_signature.Trim();
          Public_Class.one_wire_byte_tx_2mhz(53);


          Application.DoEvents();

          char[] signature_chars = user_signature.ToCharArray();
          // The cast wraps above 255. For example, 300 characters give 44, and only the first 44
          // are sent.
          byte length = (byte)signature_chars.Length;
          Print_TXT_Line("signature length = " + length);
          Public_Class.one_wire_byte_tx_2mhz(length);
          Public_Class.Timer_delay(10);
          Application.DoEvents();
          int string_end_adress = length - 1;
          for (int f = 0; f <= (APP_SECTION_mem_pagesize - 1); f++)
          {
            if (f <= string_end_adress)
            {
              // Convert.ToByte throws OverflowException for a character above code 255.
              length = System.Convert.ToByte(signature_chars[f]);
              Print_TXT(" " + signature_chars[f]);
              Public_Class.one_wire_byte_tx_2mhz(length);

              Public_Class.Timer_delay(10);
              Application.DoEvents();
            }
            else
            {
              // Padding bytes go out back to back, without the 10 ms wait used for characters.
              Public_Class.one_wire_byte_tx_2mhz(Convert.ToByte('+'));
              Print_TXT(" +");
            }

          }


          Print_TXT_Line(user_signature);



        }


        /// <summary>
        /// int.Parse reads each two-character pair as decimal, so "1020" gives 10 and 20, and a hex
        /// letter throws FormatException. A string shorter than four characters throws too.
        /// </summary>
        public void Jump_to_mem(string hex_adress_as_string)
        {
          byte add_hight = (byte)int.Parse(hex_adress_as_string.Substring(0, 2));
          byte add_low = (byte)int.Parse(hex_adress_as_string.Substring(2, 2));

          Public_Class.one_wire_byte_tx_2mhz(101);

          Application.DoEvents();
          Public_Class.Timer_delay(100);

          byte data_rx = (byte)Public_Class.comm_port.ReadByte();
          // The address is sent only if the device answers 101 with 102. The completion line is
          // printed either way.
          if (data_rx == 102)
          {
            Public_Class.one_wire_byte_tx_2mhz(add_hight);

            Application.DoEvents();
            Public_Class.Timer_delay(20);
            Public_Class.one_wire_byte_tx_2mhz(add_low);

            Application.DoEvents();
            Public_Class.Timer_delay(20);

          }



          Print_TXT_Line("Jump complete. Jump to another address or to re-program press connect button");


        }

        /// <summary>
        /// The chosen path replaces textBox2 and the image is reloaded at once. Any exception, such
        /// as a missing file or an image that does not fit, is printed to the log.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
          try
          {

            openFileDialog1.Filter = "X_Mega HEX Files (*.hex)|*.hex";
            openFileDialog1.FileName = textBox2.Text.Trim();
            openFileDialog1.ShowDialog();
            textBox2.Text = openFileDialog1.FileName.ToString();
            load_data_from_hexfile(textBox2.Text);




            if (textBox2.Text != "" && comboBox1.Text != "Set Devise CPU")
            { group_step2.Enabled = true; }

          }
          catch (Exception ex) { Print_TXT_Line(ex.Message.ToString()); };
        }

        /// <summary>
        /// Lists the device files of a chosen folder the same way as Load, replacing the old
        /// entries.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {

          folderBrowserDialog1.SelectedPath = xml_files_folder;
          folderBrowserDialog1.ShowDialog();
          xml_files_folder = folderBrowserDialog1.SelectedPath;
          Print_TXT_Line("Devices Config Folder" + folderBrowserDialog1.SelectedPath);
          comboBox1.Items.Clear();
          foreach (string f in Directory.GetFiles(xml_files_folder))
          {
            string[] path_parts = f.Split('\\', '/');
            string[] name_parts = path_parts[path_parts.Length - 1].Split('.');
            comboBox1.Items.Add(name_parts[0]);
          }
          // Needs at least one file in the folder; the first one listed is selected.
          comboBox1.Text = comboBox1.Items[0].ToString();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
          // Skipped while Load fills the list, so no XML is loaded for the placeholder text.
          if (load_devices_inprocess == false)
          {
            Print_TXT_Line("Device Selected - " + comboBox1.Text);
            xml_data_filePath = xml_files_folder + "\\" + comboBox1.Text + ".xml";
            load_data_from_xml_data_file(xml_data_filePath);
            // A new device needs its own hex file, so Connect waits until one is chosen.
            textBox2.Text = "";
            group_step2.Enabled = false;
            Print_TXT_Line("Please Select a hex file - ");
          }

        }

        private void button4_Click(object sender, EventArgs e)
        {
          // Dumps the loaded image page by page to the log.
          print_map();
        }

        private void clearWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
          textBox1.Text = "";
        }

        /// <summary>
        /// One button starts and stops. The first branch runs the whole upload inside this click.
        /// During its DoEvents calls, a second click enters the handler again, finds the text
        /// "Stop" and takes the second branch.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
          if (button3.Text == "Start Firmware Update") 
          {
            programming_interrupt = false;
          
            button3.Text = "Stop";
            Application.DoEvents();

          
          group_step1.Enabled = false;

          group_step2.Enabled = false;
          try
          {
            // Every exception from the load or upload, including the page-limit checks, is caught
            // and printed, and the controls below are re-enabled.
            Update_CPU_ROM(textBox2.Text);
          }
          catch (Exception ex) { Print_TXT_Line(ex.ToString()); }
          button3.Enabled = true;
          group_step1.Enabled = true;
          group_step2.Enabled = true;
          button3.Text = "Start Firmware Update";
          }
          // When the first branch has just finished, the text is already back to the start label,
          // so this branch runs only in the nested click. It sets the flag that the byte loop
          // checks.
          if (button3.Text == "Stop")
          {
            programming_interrupt = true;
            Application.DoEvents();
            button3.Enabled = true;
            group_step1.Enabled = true;
            group_step2.Enabled = true;
            button3.Text = "Start Firmware Update";
            Application.DoEvents();
          }
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the connect handshake and prints any exception it throws.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
          try
          { Connect_Device(); }
          catch (Exception ex) { Print_TXT_Line(ex.ToString()); }
        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends the serial number request between two log lines.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
          //get device SN
          Print_TXT_Line("Acquiring Devise ID... ");
          Application.DoEvents();
          get_device_SN();
          Application.DoEvents();
          Print_TXT_Line("Acquiring Devise ID Done ");
        }

        private void group_step1_Enter(object sender, EventArgs e)
        {

        }

        private void Firmware_Programmer_FormClosing(object sender, FormClosingEventArgs e)
        {
          // Load paused the normal receive path; it reads the line again once this closes.
          Public_Class.pause_nomal_rx = 0;
          try
          {
            // Reopens the shared port at the baud saved in Load; a failure is written to the
            // application output window.
            Public_Class.comm_port.Close();
            Public_Class.comm_port.BaudRate = int.Parse(previous_runing_baud); 
            Public_Class.comm_port.Open();
           

          }
          catch (Exception ex)
          {
            Public_Class.OutPutWindow("application Error " + ex.Message.ToString());
          }
          
        }

        private void button7_Click(object sender, EventArgs e)
        {
          Print_TXT_Line("Writing Devise ID... ");
          Application.DoEvents();
          Application.DoEvents();
          Print_TXT_Line("Writing Devise ID Done ");
        }

        /// <summary>
        /// Sends the firmware version request, then waits 200 ms before the done line.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
          Print_TXT_Line("Acquiring  Firmware Version... ");
          Application.DoEvents();
          get_device_FV();
          Application.DoEvents();
          Public_Class.Timer_delay(200);
          Application.DoEvents();
          Print_TXT_Line("Acquiring  Firmware Version Done ");
        }

        private void button13_Click(object sender, EventArgs e)
        {
          // Only disables Step3; no jump command is sent here.
          group_step3.Enabled = false;
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Clear_Window_Opening(object sender, CancelEventArgs e)
        {

        }
    }
}
