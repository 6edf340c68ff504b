/*
 * Holds fixed choices for command settings. Each *_PARA table lists options as a label and a value
 * joined by '&'. Each *_RANGE string holds two numbers joined by '&'. Each AT_ string is a command
 * name. CMD_ATT ties one name to a number, a P tag and a list of CMD_CONTROL entries, each linking
 * an option table or range string to form controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace NW
{
    /// <summary>
    /// Every *_PARA table has two identical rows. The value is not always the column: in
    /// REGION_PARA, EU433 sits in column 3 but carries 4, and no entry carries 3. CCLASS_PARA
    /// carries the letters A and C instead of digits.
    /// </summary>
    class CMD
    {
        //波特率特率配置

        internal string[,] BAUD_PARA = new string[2, 3]
        { { "2400&0", "4800&1", "9600&2" },
          { "2400&0", "4800&1", "9600&2" }
        };

        //校验位配置

        internal string[,] PARITY_PARA = new string[2, 3] { { "8N1&0", "8E1&1", "8O1&2" }, { "8N1&0", "8E1&1", "8O1&2" } };
        //日志配置
        internal string[,] LOGLE_PARA = new string[2, 2]
        {
            { "CLOSE&0", "OPEN&1"},
            { "CLOSE&0", "OPEN&1"}
        };
        //区域配置
        internal string[,] REGION_PARA = new string[2, 9]
        {
            { "AS923&0", "AU915&1", "CN470&2", "EU433&4", "EU868&5", "KR920&6", "IN865&7", "US915&8" ,"RU864&9"},
            { "AS923&0", "AU915&1", "CN470&2", "EU433&4", "EU868&5", "KR920&6", "IN865&7", "US915&8" ,"RU864&9"}
        };
        //工作模式配置
        internal string[,] CCLASS_PARA = new string[2, 2] { { "CLASS A&A", "CLASS C&C" }, { "CLASS A&A", "CLASS C&C" } };

        //占空比配置
        internal string[,] DUTYCYCLE_PARA = new string[2, 2] { { "CLOSE&0", "ETSI&1" }, { "CLOSE&0", "ETSI&1" } };
        
        //发射功率
        internal string[,] CTXP_PARA = new string[2, 8] { {  "17dBm&0", "15dBm&1", "13dBm&2", "11dBm&3", "9dBm&4", "7dBm&5", "5dBm&6" , "3dBm&7"},
                                                         {  "17dBm&0", "15dBm&1", "13dBm&2", "11dBm&3", "9dBm&4", "7dBm&5", "5dBm&6" , "3dBm&7"}};

        //CJOIN1配置
        internal string[,] CJOIN1_PARA = new string[2, 2] { { "ABP&0", "OTAA&1" }, { "ABP&0", "OTAA&1" } };
        //CJOIN2配置
        internal string[,] CJOIN2_PARA = new string[2, 2] { { "CLOSE&0", "AUTO&1" }, { "CLOSE&0", "AUTO&1" } };
        //自适应速率
        internal string[,] CADR_PARA = new string[2, 2] { { "CLOSE&0", "OPEN&1" }, { "CLOSE&0", "OPEN&1" } };
        //数据速率
        internal string[,] CDATARATE_PARA = new string[2, 6] {  { "SF12 BW125&0", "SF11 BW125&1", "SF10 BW125&2", "SF9 BW125&3", "SF8 BW125&4", "SF7 BW125&5" },
                                                                { "SF12 BW125&0", "SF11 BW125&1", "SF10 BW125&2", "SF9 BW125&3", "SF8 BW125&4", "SF7 BW125&5" } };
        /// <summary>
        /// All ten range strings are the same pair, 0 and 60, split by '&amp;'.
        /// </summary>
        internal string CAPPEUI_RANGE = "0&60";
        internal string CDEVEUI_RANGE = "0&60";
        internal string CAPPKEY_RANGE = "0&60";
        internal string CDEVADDR_RANGE = "0&60";
        internal string CAPPSKEY_RANGE = "0&60";
        internal string CNWKSKEY_RANGE = "0&60";
        internal string CNWKID_RANGE = "0&60";
        internal string CFREQBANDMASK_RANGE = "0&60";
        internal string CJN1DL_RANGE = "0&60";
        internal string CJN2DL_RANGE = "0&60";
        
        //命令符
        internal string AT_BAUD = "UART";
        /// <summary>
        /// Command names are bare text with no prefix or terminator; AT_BAUD above uses the name
        /// UART although its table is BAUD_PARA.
        /// </summary>
        internal string AT_LOGLEVEL = "LOGLEVEL";
        internal string AT_REGION = "REGION";
        internal string AT_CCLASS = "CCLASS";
        internal string AT_DUTYCYCLE = "DUTYCYCLE";
        internal string AT_CTXP = "CTXP";

        internal string AT_CAPPEUI = "CAPPEUI";
        internal string AT_CDEVEUI = "CDEVEUI";
        internal string AT_CAPPKEY = "CAPPKEY";
        internal string AT_CDEVADDR = "CDEVADDR";
        internal string AT_CAPPSKEY = "CAPPSKEY";
        internal string AT_CNWKSKEY = "CNWKSKEY";
        internal string AT_CNWKID = "CNWKID";
        internal string AT_CFREQBANDMASK = "CFREQBANDMASK";
        /// <summary>
        /// There is one CJOIN name but two option tables, CJOIN1_PARA and CJOIN2_PARA.
        /// </summary>
        internal string AT_CJOIN = "CJOIN";
        internal string AT_CADR = "CADR";//自适应速率
        internal string AT_CDATARATE = "CDATARATE";
        internal string AT_CJN1DL = "CJN1DL";
        internal string AT_CJN2DL = "CJN2DL";
        /// <summary>
        /// LTIME and LINKC have no option table or range string in this class.
        /// </summary>
        internal string AT_LTIME = "LTIME";
        internal string AT_LINKC = "LINKC";

        public enum P
        {
            R,
            W,
            RW,
            RS
        }

        /// <summary>
        /// cmd_control starts as an empty list, not null, so entries can be added at once.
        /// </summary>
        public class CMD_ATT
        {
            public string CMD;
            public int cmd_type;
            public P p;
            public List<CMD_CONTROL> cmd_control = new List<CMD_CONTROL>();
        }

        /// <summary>
        /// Nothing in this class checks which of these fields are set, so any of them may be null.
        /// </summary>
        public class CMD_CONTROL
        {
            public string[,] CMD_PARA_LIST;
            public string CMD_RANGE_LIST;
            public Control  CONTROL;
            public ComboBox COMBOBOX;
        }

    }
}
