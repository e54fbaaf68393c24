/*
 * Drives a serial-connected tester from a Windows Forms window: it lists openable ports, connects,
 * keeps the link alive, and reads, clears and exports four record logs, one per tab. Outgoing
 * commands are byte frames made of 0xFF, a total-length byte, a command byte, optional data and a
 * CRC_8 byte. Incoming bytes are assembled into the shared Com_dataframe buffer by
 * serialPort1_DataReceived, checked, and dispatched on the command byte. Record payloads are
 * copied byte by byte into explicit-layout unions, whose typed fields become rows of the matching
 * DataSet table. Two timers keep the link alive or drop it when replies stop, and a third abandons
 * a stalled frame.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO.Ports;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace LORLANO
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Expected total length of the frame being assembled, taken from its second byte. Assembly
        /// ends when Com_fillidx reaches this value. It is reset to 0 after each frame, after a
        /// receive error and when ComRcvTimer fires.
        /// </summary>
        public short framelength;
        /// <summary>
        /// Receives 14 bytes of a 0x18 storage-information reply. Its counter fields are read back
        /// through the overlay once frame bytes 4 to 17 have been copied in.
        /// </summary>
        private RecHead36Bytes_union theRecHeadUnion;
        /// <summary>
        /// Scratch unions, one per log. Each record frame fills the matching union before the UI
        /// thread turns its typed fields into a row. The next frame of the same kind overwrites it,
        /// so the row must be built before the receive loop continues, and the blocking Invoke
        /// ensures that.
        /// </summary>
        private TVS50V_Record36Bytes_union the_TVS50VRecordUnion;
        private TVS100V_Record36Bytes_union the_TVS100VRecordUnion;
        private TVS200V_Record36Bytes_union the_TVS200VRecordUnion;
        private TVS400V_Record36Bytes_union the_tvs400vRecordUnion;
        /// <summary>
        /// Per-log storage counters from the latest 0x18 reply: used, remaining and total. The moa_
        /// set is filled for selector 1, gdt_ for 2, moh_ for 3 and tvs400v_ for 4, always on the
        /// UI thread.
        /// </summary>
        public ushort moa_UsedCounter;
        public ushort moa_RemainCounter;
        public ushort moa_TotalCounter;
        public ushort gdt_UsedCounter;
        public ushort gdt_RemainCounter;
        public ushort gdt_TotalCounter;
        public ushort moh_UsedCounter;
        public ushort moh_RemainCounter;
        public ushort moh_TotalCounter;
        public ushort tvs400v_UsedCounter;
        public ushort tvs400v_RemainCounter;
        public ushort tvs400v_TotalCounter;
        /// <summary>
        /// True after Form1_Load when at least one port could be opened during probing; exposed
        /// through HavePort1.
        /// </summary>
        private bool HavePort;
        /// <summary>
        /// Receive state shared by serialPort1_DataReceived, which runs off the UI thread, and
        /// ComRcvTimer_Tick, which runs on it. bFilling is true between a 0xFF header byte and the
        /// frame's last byte, and Com_fillidx is the next write position in Com_dataframe.
        /// </summary>
        public bool bFilling=false;
        public short Com_fillidx=0;
        /// <summary>
        /// Frame assembly buffer. The index is wrapped back to 0 once it passes 128, so writes stay
        /// well inside the 1024 bytes.
        /// </summary>
        public byte[] Com_dataframe=new byte[1024];
    
        /// <summary>
        /// Creates the controls, the four DataSet tables and the three timers. No port is opened
        /// until the user connects.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the HavePort field through with no extra logic.
        /// </summary>
        public bool HavePort1 { get => HavePort; set => HavePort = value; }

        /// <summary>
        /// Runs once when the form loads and fills the port list. When no port opens, comports
        /// stays empty and nothing is selected.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            HavePort=IsPortOpen();
        }

        /// <summary>
        /// Probes each port by opening and closing it. A port that throws, for example because
        /// another program holds it, is left out of the list. The result is true when any port
        /// opened, and then the first entry is selected.
        /// </summary>
        private bool IsPortOpen()
        {
            // This local shadows the field of the same name; the field is set only from the return
            // value in Form1_Load.
            bool HavePort=false;

            foreach(string sName in SerialPort.GetPortNames())
            {
                try
                {
                    // Each probe port is disposed right after the check, so none stays open;
                    // serialPort1 is opened separately on connect.
                    using(SerialPort aSP =new SerialPort(sName))
                    {
                        aSP.Open();
                        if(aSP.IsOpen)
                        {
                            // Only ports that opened are listed, in the order GetPortNames returns
                            // them.
                            comports.Items.Add(sName);
                            aSP.Close();
                            HavePort=true;
                        }
                    }
                }catch(Exception){}
            }
            if(HavePort==true)
            {
                // Selecting the first entry lets a single click on the connect button use it
                // without choosing.
                comports.SelectedIndex=0;
            }
            return HavePort;
        }


        /// <summary>
        /// Toggles the link, using the button's own text as the state: 联机 means offline and starts
        /// a connect, and any other text sends the disconnect request. Connecting opens the port if
        /// needed, sends the connect frame once, starts both timers, and sets the text to 断开. The
        /// status label only changes to 已联机 after the device's 0x01 reply arrives. Disconnecting
        /// does not close the port here; the 0xF1 reply case or ConnChkTimer_Tick does that.
        /// </summary>
        private void ConnectButton_Click(object sender, EventArgs e)
        {
            if(ConnectButton.Text=="联机")
            {
                if(serialPort1.IsOpen==false)
                {
                    // No port selected, or a port that won't open, is reported and the state stays 联机.
                    try
                    {
                        // An empty selection converts to an empty PortName, which the SerialPort
                        // setter rejects, so the catch below reports it.
                        serialPort1.PortName=Convert.ToString(comports.SelectedItem);
                        serialPort1.Open();
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Mono never raises DataReceived, so a background thread polls the port for it.
                    if(Type.GetType("Mono.Runtime")!=null)
                    {
                        // The thread calls the same receive handler with null arguments whenever
                        // bytes are waiting. It ends when the port closes or a call throws, and
                        // IsBackground keeps it from holding the process open.
                        new Thread(delegate()
                        {
                            try
                            {
                                while(serialPort1.IsOpen)
                                {
                                    // The handler reads exactly the count it sees on entry, as it
                                    // does when raised by DataReceived, so bytes arriving
                                    // meanwhile wait for the next 10 ms pass.
                                    if(serialPort1.BytesToRead>0) serialPort1_DataReceived(serialPort1, null);
                                    Thread.Sleep(10);
                                }
                            }catch(Exception){}
                        }){ IsBackground=true }.Start();
                    }
                }
                //判断是否打开，然后发送联机命令到下位机
                if(serialPort1.IsOpen==true)
                {
                    // Connect frame: header 0xFF, total length 5, command 0x01, one data byte,
                    // then the CRC_8 of the first four bytes. Only five of the 20 allocated bytes
                    // are sent, and ConnectTimer_Tick resends the same frame.
                    byte[] sendBuf=new byte[20];
       
                    sendBuf[0]=0xff;
                    sendBuf[1]=0x05;
                    sendBuf[2]=0x01;
                    sendBuf[3]=0x02; 
                    // CRC8 gets the buffer and the number of bytes before the checksum slot, here
                    // 4, and its result fills slot 4. Every sender in this class follows the same
                    // pattern with its own count.
                    sendBuf[4] =CRC_8.CRC8(sendBuf, 4);

                    serialPort1.Write(sendBuf,0,5);
                    //启动定时器
                    ConnectTimer.Enabled=true;
                    // ConnectTimer resends the connect frame every 2500 ms. ConnChkTimer closes
                    // the link after 3500 ms without a valid 0x01 or record frame, since each of
                    // those restarts it. A responsive device therefore restarts the watchdog
                    // before it fires.
                    ConnectTimer.Start();
                    ConnChkTimer.Enabled=true;
                    ConnChkTimer.Start();
                    // The text changes right after sending, before any reply, so the next click
                    // sends the disconnect frame even if the device never answered.
                    ConnectButton.Text="断开";
                }
            }
            else
            {
                if(serialPort1.IsOpen==true)
                {
                    // Disconnect frame: 0xFF, length 4, command 0xF1, and the CRC_8 of the first
                    // three bytes. ConnectTimer stops so no further connect frames are sent.
                    // ConnChkTimer keeps running and closes the port if no 0xF1 reply arrives
                    // within its interval.
                    byte[] sendBuf=new byte[20];

                    sendBuf[0]=0xff;
                    sendBuf[1]=0x04;
                    sendBuf[2]=0xf1;
                    //结束定时器
                    ConnectTimer.Stop();
                    ConnectTimer.Enabled =false;
                    sendBuf[3] =CRC_8.CRC8(sendBuf, 3);

                    serialPort1.Write(sendBuf,0,4);               
                }
            }
        }

        private static unsafe byte[] FloatToIEEE754(float value)
        {
            byte[] Temp = new byte[4];
            fixed (byte* bytePtr = Temp)
            {
                *(int*)bytePtr = *(int*)&value;
            }
            return Temp;
        }

        /// <summary>
        /// Assembles and dispatches frames from whatever bytes are buffered. It reads one byte at a
        /// time, exactly the count available on entry, so a frame may span several calls and its
        /// state lives in the shared fields. A finished frame whose CRC_8 over all framelength
        /// bytes equals 0 is dispatched on byte 2. Every finished frame, good or bad, resets the
        /// state. Any exception also resets it and ends this batch. UI work goes through Invoke,
        /// which blocks this thread until the UI thread has run it.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int n;
            n = serialPort1.BytesToRead;

            try
            {
                byte sByte;
                for(int i = 0; i<n;i++)
                {
                    // The 0xF1 case closes the port inside this loop, so this check ends the call
                    // instead of reading from a closed port.
                    if(serialPort1.IsOpen==false)
                    {
                        return;
                    }
                    sByte=(byte)serialPort1.ReadByte();
                    // Outside a frame, bytes are skipped until a 0xFF header arrives. For example,
                    // the sequence 00 FF 05 drops the 00 and starts a frame at the FF.
                    if(bFilling==false)
                    {
                        Com_fillidx=0;
                        if(sByte==0xff)
                        {
                            bFilling=true;
                            Com_dataframe[Com_fillidx++]=sByte;
                            // ComRcvTimer is enabled at the header and disabled at the last byte.
                            // A frame still incomplete when the timer ticks is discarded, and the
                            // next 0xFF starts a new one.
                            Invoke(new EventHandler(delegate { ComRcvTimer.Enabled=true; }));//每个byte都重启定时器
                        }
                    }
                    else
                    {
                        // Once the index has passed 128, writing restarts at position 0,
                        // overwriting the header of the frame in progress.
                        if(Com_fillidx> 128)Com_fillidx=0;//保护性措施，防止越界
                        Com_dataframe[Com_fillidx]=sByte;
                        Com_fillidx++;
                        // The second byte is the frame's total length, counting header, length
                        // byte, command, data and CRC. With a length of 5, the frame ends when the
                        // fifth byte is stored and Com_fillidx becomes 5.
                        if(Com_fillidx==2) framelength=sByte;
                        // Completion is checked after every stored byte, so a frame is processed
                        // in the same call that delivers its last byte.
                        if(framelength==Com_fillidx)
                        {
                            Invoke(new EventHandler(delegate { ComRcvTimer.Enabled=false; }));
                        //进行校验
                            if(CRC_8.CRC8(Com_dataframe,framelength)==0)
                            {
                                // Byte 2 is the command. The codes handled match those the send
                                // methods use: 0x01 connect, 0xF1 disconnect, 0x10, 0x12, 0x14 and
                                // 0x16 for the 50V, 100V, 200V and 400V records, and 0x18 for
                                // storage information. The 0x13, 0x15, 0x17 and 0x19 frames, like
                                // any other code, are accepted and ignored.
                                switch(Com_dataframe[2])
                                {
                                    case 0x01:
                                    { 
                                        // Every 0x01 reply restarts the watchdog and enables the
                                        // read and clear buttons. Only the first reply after going
                                        // offline, while AlarmInfo does not read 已联机, also
                                        // requests storage information through SendGetHead and
                                        // enables the time and factory-reset buttons. Because
                                        // ConnectTimer resends the connect frame every 2.5 s, this
                                        // block runs repeatedly while connected.
                                        Invoke(new EventHandler(delegate {
                                        //改变状态显示
                                            if(AlarmInfo.Text!="已联机")
                                            {
                                                SendGetHead();
                                                AlarmInfo.Text="已联机";
                                                SetTimeButton.Enabled=true;
                                                SetOrgButton.Enabled=true;
                                            }
                                            // Stop followed by Start restarts the full 3500 ms
                                            // interval. The same pair appears in every record and
                                            // storage case.
                                            ConnChkTimer.Stop();
                                            ConnChkTimer.Start();
                                            TVS50VGetButton.Enabled=true;
                                            TVS100VGetButton.Enabled=true;
                                            TVS200VGetButton.Enabled=true;
                                            TVS400VGetButton.Enabled=true;
                                            TVS50VClrButton.Enabled=true;
                                            TVS100VClrButton.Enabled=true;
                                            TVS200VClrButton.Enabled=true;
                                            TVS400VClrButton.Enabled=true;
                                        }));
                                    }
                                        break;

                                    // Runs on the receive thread. It spins until pending output is
                                    // sent, drops unread input, resets the UI and then closes the
                                    // port. Closing also ends the Mono polling thread and makes
                                    // the byte loop return on its next pass.
                                    case 0xf1://断开联机应答
                                        {
                                            //结束串口接收处理
                                            System.Threading.Thread.Sleep(100);
                                            while(serialPort1.BytesToWrite!=0)
                                            {
                                            }
                                            serialPort1.DiscardInBuffer();
                                            System.Threading.Thread.Sleep(100);
                                            Invoke(new EventHandler(delegate
                                            {
                                                ConnectButton.Text="联机";
                                                AlarmInfo.Text="未联机";
                                                ConnChkTimer.Stop();
                                                ConnChkTimer.Enabled=false;
                                                SetTimeButton.Enabled=false;
                                                SetOrgButton.Enabled=false;
                                                TVS50VGetButton.Enabled=false;
                                                TVS100VGetButton.Enabled=false;
                                                TVS200VGetButton.Enabled=false;
                                                TVS400VGetButton.Enabled=false;
                                                TVS50VClrButton.Enabled=false;
                                                TVS100VClrButton.Enabled=false;
                                                TVS200VClrButton.Enabled=false;
                                                TVS400VClrButton.Enabled=false;

                                            }));
              
                                            // After Close, the loop's IsOpen check returns on the
                                            // next iteration, so bytes counted at entry but not
                                            // yet read are not processed.
                                            serialPort1.Close();                                       
                                            
                                            break;
                                        }

                                    // Record frame for the 50V log. Frame bytes 3 to 38 are the
                                    // 36-byte record and are copied into the union before any of
                                    // its fields is read.
                                    case 0x10://TVS 50V数据上传
                                        {
                                            Invoke(new EventHandler(delegate
                                            {
                                                ConnChkTimer.Stop();
                                                ConnChkTimer.Start();
                                            }));

                                            // Copying byte by byte sets the overlaid fields. The
                                            // record ID comes from frame bytes 3 to 6, the flag
                                            // from 7, the time from 9 to 14, the float measurement
                                            // from 15 to 18 and the two limits from 19 to 22, all
                                            // in the machine's byte order.
                                            the_TVS50VRecordUnion.m_Bytes0=Com_dataframe[3];
                                            the_TVS50VRecordUnion.m_Bytes1=Com_dataframe[4];
                                            the_TVS50VRecordUnion.m_Bytes2=Com_dataframe[5];
                                            the_TVS50VRecordUnion.m_Bytes3=Com_dataframe[6];
                                            the_TVS50VRecordUnion.m_Bytes4=Com_dataframe[7];
                                            the_TVS50VRecordUnion.m_Bytes5=Com_dataframe[8];
                                            the_TVS50VRecordUnion.m_Bytes6=Com_dataframe[9];
                                            the_TVS50VRecordUnion.m_Bytes7=Com_dataframe[10];
                                            the_TVS50VRecordUnion.m_Bytes8=Com_dataframe[11];
                                            the_TVS50VRecordUnion.m_Bytes9=Com_dataframe[12];
                                            the_TVS50VRecordUnion.m_Bytes10=Com_dataframe[13];
                                            the_TVS50VRecordUnion.m_Bytes11=Com_dataframe[14];
                                            the_TVS50VRecordUnion.m_Bytes12=Com_dataframe[15];
                                            the_TVS50VRecordUnion.m_Bytes13=Com_dataframe[16];
                                            the_TVS50VRecordUnion.m_Bytes14=Com_dataframe[17];
                                            the_TVS50VRecordUnion.m_Bytes15=Com_dataframe[18];
                                            the_TVS50VRecordUnion.m_Bytes16=Com_dataframe[19];
                                            the_TVS50VRecordUnion.m_Bytes17=Com_dataframe[20];
                                            the_TVS50VRecordUnion.m_Bytes18=Com_dataframe[21];
                                            the_TVS50VRecordUnion.m_Bytes19=Com_dataframe[22];
                                            the_TVS50VRecordUnion.m_Bytes20=Com_dataframe[23];
                                            the_TVS50VRecordUnion.m_Bytes21=Com_dataframe[24];
                                            the_TVS50VRecordUnion.m_Bytes22=Com_dataframe[25];
                                            the_TVS50VRecordUnion.m_Bytes23=Com_dataframe[26];
                                            the_TVS50VRecordUnion.m_Bytes24=Com_dataframe[27];
                                            the_TVS50VRecordUnion.m_Bytes25=Com_dataframe[28];
                                            the_TVS50VRecordUnion.m_Bytes26=Com_dataframe[29];
                                            the_TVS50VRecordUnion.m_Bytes27=Com_dataframe[30];
                                            the_TVS50VRecordUnion.m_Bytes28=Com_dataframe[31];
                                            the_TVS50VRecordUnion.m_Bytes29=Com_dataframe[32];
                                            the_TVS50VRecordUnion.m_Bytes30=Com_dataframe[33];
                                            the_TVS50VRecordUnion.m_Bytes31=Com_dataframe[34];
                                            the_TVS50VRecordUnion.m_Bytes32=Com_dataframe[35];
                                            the_TVS50VRecordUnion.m_Bytes33=Com_dataframe[36];
                                            the_TVS50VRecordUnion.m_Bytes34=Com_dataframe[37];
                                            the_TVS50VRecordUnion.m_Bytes35=Com_dataframe[38];

                                            // Invoke waits until the row is added, so the union is
                                            // not overwritten by the next frame before its fields
                                            // are read.
                                            Invoke(new EventHandler(delegate
                                            {
                                                //将指定行数据插入表中                                           
                                                DataRow dr=dataSet1.Tables[0].NewRow();
                                                // The 50V row shows the record ID unchanged. The
                                                // 100V, 200V and 400V cases subtract 1001, 2002 and
                                                // 3003 instead.
                                                dr.SetField<uint>(0, the_TVS50VRecordUnion.m_RecID);
                                                // Date parts are joined without zero padding. Year
                                                // byte 24, month 3, day 5 and 9:07:02 become 24-3-5
                                                // 9:7:2.
                                                string dtString=the_TVS50VRecordUnion.m_timeYY.ToString()+"-"+the_TVS50VRecordUnion.m_timeMM+"-"+the_TVS50VRecordUnion.m_timeDD+" "+the_TVS50VRecordUnion.m_timehh+":"+the_TVS50VRecordUnion.m_timemm +":"+the_TVS50VRecordUnion.m_timess;
                                                dr.SetField<string>(1,(dtString));
                                                // Limits arrive in tenths of a volt, so a raw 125 is
                                                // shown as 12.5. The float measurement is shown as
                                                // it stands.
                                                dr.SetField<string>(2,(Convert.ToDouble(the_TVS50VRecordUnion.EVol_L_50V)/10.0).ToString());
                                                dr.SetField<string>(3, (Convert.ToDouble(the_TVS50VRecordUnion.EVol_H_50V) / 10.0).ToString());
                                                dr.SetField<string>(4, (the_TVS50VRecordUnion.TVS_50V_U1mA).ToString());
                                                // Bits 2 and 3 of the flag hold the verdict: 00
                                                // means 不合格, 01 (0x04) means 合格 and 11 (0x0C) means
                                                // 未知. The value 10 (0x08) matches no branch and
                                                // leaves the cell empty. A flag of 0x05, for
                                                // example, masks to 0x04 and shows 合格.
                                                if((the_TVS50VRecordUnion.m_RecFlag&0x0C)==0x00)
                                                {
                                                    dr.SetField<string>(5, ("不合格"));                                               
                                                }else
                                                     if((the_TVS50VRecordUnion.m_RecFlag&0x0C)==0x04)
                                                {
                                                    dr.SetField<string>(5, ("合格"));
                                                }else
                                                    if((the_TVS50VRecordUnion.m_RecFlag&0x0C)==0x0C)
                                                {
                                                    dr.SetField<string>(5, ("未知"));
                                                }
                                                // AcceptChanges right after Add leaves every row in
                                                // the Unchanged state, so the table never holds
                                                // pending edits.
                                                dataSet1.Tables[0].Rows.Add(dr);
                                                dr.AcceptChanges();//更新DataSet/记录
                                            }));
                                        }
                                        break;
                                
                                    // Same decoding as the 50V case, for the 100V table in
                                    // dataSet2.
                                    case 0x12://TVS 100V数据上传
                                        Invoke(new EventHandler(delegate
                                        {
                                            ConnChkTimer.Stop();
                                            ConnChkTimer.Start();
                                        }));
                                        
                                        the_TVS100VRecordUnion.m_Bytes0=Com_dataframe[3];
                                        the_TVS100VRecordUnion.m_Bytes1=Com_dataframe[4];
                                        the_TVS100VRecordUnion.m_Bytes2=Com_dataframe[5];
                                        the_TVS100VRecordUnion.m_Bytes3=Com_dataframe[6];
                                        the_TVS100VRecordUnion.m_Bytes4=Com_dataframe[7];
                                        the_TVS100VRecordUnion.m_Bytes5=Com_dataframe[8];
                                        the_TVS100VRecordUnion.m_Bytes6=Com_dataframe[9];
                                        the_TVS100VRecordUnion.m_Bytes7=Com_dataframe[10];
                                        the_TVS100VRecordUnion.m_Bytes8=Com_dataframe[11];
                                        the_TVS100VRecordUnion.m_Bytes9=Com_dataframe[12];
                                        the_TVS100VRecordUnion.m_Bytes10=Com_dataframe[13];
                                        the_TVS100VRecordUnion.m_Bytes11=Com_dataframe[14];
                                        the_TVS100VRecordUnion.m_Bytes12=Com_dataframe[15];
                                        the_TVS100VRecordUnion.m_Bytes13=Com_dataframe[16];
                                        the_TVS100VRecordUnion.m_Bytes14=Com_dataframe[17];
                                        the_TVS100VRecordUnion.m_Bytes15=Com_dataframe[18];
                                        the_TVS100VRecordUnion.m_Bytes16=Com_dataframe[19];
                                        the_TVS100VRecordUnion.m_Bytes17=Com_dataframe[20];
                                        the_TVS100VRecordUnion.m_Bytes18=Com_dataframe[21];
                                        the_TVS100VRecordUnion.m_Bytes19=Com_dataframe[22];
                                        the_TVS100VRecordUnion.m_Bytes20=Com_dataframe[23];
                                        the_TVS100VRecordUnion.m_Bytes21=Com_dataframe[24];
                                        the_TVS100VRecordUnion.m_Bytes22=Com_dataframe[25];
                                        the_TVS100VRecordUnion.m_Bytes23=Com_dataframe[26];
                                        the_TVS100VRecordUnion.m_Bytes24=Com_dataframe[27];
                                        the_TVS100VRecordUnion.m_Bytes25=Com_dataframe[28];
                                        the_TVS100VRecordUnion.m_Bytes26=Com_dataframe[29];
                                        the_TVS100VRecordUnion.m_Bytes27=Com_dataframe[30];
                                        the_TVS100VRecordUnion.m_Bytes28=Com_dataframe[31];
                                        the_TVS100VRecordUnion.m_Bytes29=Com_dataframe[32];
                                        the_TVS100VRecordUnion.m_Bytes30=Com_dataframe[33];
                                        the_TVS100VRecordUnion.m_Bytes31=Com_dataframe[34];
                                        the_TVS100VRecordUnion.m_Bytes32=Com_dataframe[35];
                                        the_TVS100VRecordUnion.m_Bytes33=Com_dataframe[36];
                                        the_TVS100VRecordUnion.m_Bytes34=Com_dataframe[37];
                                        the_TVS100VRecordUnion.m_Bytes35=Com_dataframe[38];
 
                                        Invoke(new EventHandler(delegate
                                        {
                                            //将指定行数据插入表中                                           
                                            DataRow dr=dataSet2.Tables[0].NewRow();
                                            // A record ID of 1005 is shown as 4; the subtraction
                                            // is done in uint arithmetic.
                                            dr.SetField<uint>(0, the_TVS100VRecordUnion.m_RecID-1001);
                                            string dtString=the_TVS100VRecordUnion.m_timeYY.ToString()+"-"+the_TVS100VRecordUnion.m_timeMM+"-"+the_TVS100VRecordUnion.m_timeDD+" "+the_TVS100VRecordUnion.m_timehh+":"+the_TVS100VRecordUnion.m_timemm +":"+the_TVS100VRecordUnion.m_timess;
                                            dr.SetField<string>(1, (dtString));
                                            dr.SetField<string>(2, (Convert.ToDouble(the_TVS100VRecordUnion.EVol_L_100V)/10.0).ToString());
                                            // This line divides by the integer 10, but the operand
                                            // is already a double, so the result matches the /10.0
                                            // used in the other columns.
                                            dr.SetField<string>(3, (Convert.ToDouble(the_TVS100VRecordUnion.EVol_H_100V) /10).ToString());
                                            dr.SetField<string>(4, (the_TVS100VRecordUnion.TVS_100V_U1mA).ToString());
                                            if((the_TVS100VRecordUnion.m_RecFlag&0x0C)==0x00)
                                            {
                                                dr.SetField<string>(5, ("不合格"));
                                            }
                                            else
                                                if((the_TVS100VRecordUnion.m_RecFlag&0x0C)==0x04)
                                            {
                                                dr.SetField<string>(5, ("合格"));
                                            }
                                            else
                                                if((the_TVS100VRecordUnion.m_RecFlag&0x0C)==0x0C)
                                            {
                                                dr.SetField<string>(5, ("未知"));
                                            }

                                            dataSet2.Tables[0].Rows.Add(dr);
                                            dr.AcceptChanges();//更新DataSet/记录
                                        }));
                                    break;

                                    // Same decoding as the 50V case, for the 200V table in
                                    // dataSet3.
                                    case 0x14://TVS 200V数据上传
                                        Invoke(new EventHandler(delegate
                                        {
                                            ConnChkTimer.Stop();
                                            ConnChkTimer.Start();
                                        }));

                                        the_TVS200VRecordUnion.m_Bytes0=Com_dataframe[3];
                                        the_TVS200VRecordUnion.m_Bytes1=Com_dataframe[4];
                                        the_TVS200VRecordUnion.m_Bytes2=Com_dataframe[5];
                                        the_TVS200VRecordUnion.m_Bytes3=Com_dataframe[6];
                                        the_TVS200VRecordUnion.m_Bytes4=Com_dataframe[7];
                                        the_TVS200VRecordUnion.m_Bytes5=Com_dataframe[8];
                                        the_TVS200VRecordUnion.m_Bytes6=Com_dataframe[9];
                                        the_TVS200VRecordUnion.m_Bytes7=Com_dataframe[10];
                                        the_TVS200VRecordUnion.m_Bytes8=Com_dataframe[11];
                                        the_TVS200VRecordUnion.m_Bytes9=Com_dataframe[12];
                                        the_TVS200VRecordUnion.m_Bytes10=Com_dataframe[13];
                                        the_TVS200VRecordUnion.m_Bytes11=Com_dataframe[14];
                                        the_TVS200VRecordUnion.m_Bytes12=Com_dataframe[15];
                                        the_TVS200VRecordUnion.m_Bytes13=Com_dataframe[16];
                                        the_TVS200VRecordUnion.m_Bytes14=Com_dataframe[17];
                                        the_TVS200VRecordUnion.m_Bytes15=Com_dataframe[18];
                                        the_TVS200VRecordUnion.m_Bytes16=Com_dataframe[19];
                                        the_TVS200VRecordUnion.m_Bytes17=Com_dataframe[20];
                                        the_TVS200VRecordUnion.m_Bytes18=Com_dataframe[21];
                                        the_TVS200VRecordUnion.m_Bytes19=Com_dataframe[22];
                                        the_TVS200VRecordUnion.m_Bytes20=Com_dataframe[23];
                                        the_TVS200VRecordUnion.m_Bytes21=Com_dataframe[24];
                                        the_TVS200VRecordUnion.m_Bytes22=Com_dataframe[25];
                                        the_TVS200VRecordUnion.m_Bytes23=Com_dataframe[26];
                                        the_TVS200VRecordUnion.m_Bytes24=Com_dataframe[27];
                                        the_TVS200VRecordUnion.m_Bytes25=Com_dataframe[28];
                                        the_TVS200VRecordUnion.m_Bytes26=Com_dataframe[29];
                                        the_TVS200VRecordUnion.m_Bytes27=Com_dataframe[30];
                                        the_TVS200VRecordUnion.m_Bytes28=Com_dataframe[31];
                                        the_TVS200VRecordUnion.m_Bytes29=Com_dataframe[32];
                                        the_TVS200VRecordUnion.m_Bytes30=Com_dataframe[33];
                                        the_TVS200VRecordUnion.m_Bytes31=Com_dataframe[34];
                                        the_TVS200VRecordUnion.m_Bytes32=Com_dataframe[35];
                                        the_TVS200VRecordUnion.m_Bytes33=Com_dataframe[36];
                                        the_TVS200VRecordUnion.m_Bytes34=Com_dataframe[37];
                                        the_TVS200VRecordUnion.m_Bytes35=Com_dataframe[38];

                                        Invoke(new EventHandler(delegate
                                        {
                                            //将指定行数据插入表中
                                            DataRow dr=dataSet3.Tables[0].NewRow();
                                            // A record ID of 2010 is shown as 8.
                                            dr.SetField<uint>(0, the_TVS200VRecordUnion.m_RecID-2002);
                                            string dtString=the_TVS200VRecordUnion.m_timeYY.ToString()+"-"+the_TVS200VRecordUnion.m_timeMM+"-"+the_TVS200VRecordUnion.m_timeDD+" "+the_TVS200VRecordUnion.m_timehh+":"+the_TVS200VRecordUnion.m_timemm +":"+the_TVS200VRecordUnion.m_timess;
                                            dr.SetField<string>(1, (dtString));
                                            dr.SetField<string>(2, (Convert.ToDouble(the_TVS200VRecordUnion.EVol_L_200V)/10.0).ToString());
                                            dr.SetField<string>(3, (Convert.ToDouble(the_TVS200VRecordUnion.EVol_H_200V)/10.0).ToString());
                                            dr.SetField<string>(4, (the_TVS200VRecordUnion.TVS_200V_U1mA).ToString());
                                            if((the_TVS200VRecordUnion.m_RecFlag&0x0C)==0x00)
                                            {
                                                dr.SetField<string>(5, ("不合格"));
                                            }
                                            else
                                                if((the_TVS200VRecordUnion.m_RecFlag&0x0C)==0x04)
                                            {
                                                dr.SetField<string>(5, ("合格"));
                                            }
                                            else
                                                if((the_TVS200VRecordUnion.m_RecFlag&0x0C)==0x0C)
                                            {
                                                dr.SetField<string>(5, ("未知"));
                                            }
                                            dataSet3.Tables[0].Rows.Add(dr);
                                            dr.AcceptChanges();//更新DataSet/记录
                                        }));
                                    break;

                                    // Same decoding as the 50V case, for the 400V table in
                                    // dataSet4.
                                    case 0x16://TVS 400V数据上传
                                        Invoke(new EventHandler(delegate
                                        {
                                            ConnChkTimer.Stop();
                                            ConnChkTimer.Start();
                                        }));

                                        the_tvs400vRecordUnion.m_Bytes0=Com_dataframe[3];
                                        the_tvs400vRecordUnion.m_Bytes1=Com_dataframe[4];
                                        the_tvs400vRecordUnion.m_Bytes2=Com_dataframe[5];
                                        the_tvs400vRecordUnion.m_Bytes3=Com_dataframe[6];
                                        the_tvs400vRecordUnion.m_Bytes4=Com_dataframe[7];
                                        the_tvs400vRecordUnion.m_Bytes5=Com_dataframe[8];
                                        the_tvs400vRecordUnion.m_Bytes6=Com_dataframe[9];
                                        the_tvs400vRecordUnion.m_Bytes7=Com_dataframe[10];
                                        the_tvs400vRecordUnion.m_Bytes8=Com_dataframe[11];
                                        the_tvs400vRecordUnion.m_Bytes9=Com_dataframe[12];
                                        the_tvs400vRecordUnion.m_Bytes10=Com_dataframe[13];
                                        the_tvs400vRecordUnion.m_Bytes11=Com_dataframe[14];
                                        the_tvs400vRecordUnion.m_Bytes12=Com_dataframe[15];
                                        the_tvs400vRecordUnion.m_Bytes13=Com_dataframe[16];
                                        the_tvs400vRecordUnion.m_Bytes14=Com_dataframe[17];
                                        the_tvs400vRecordUnion.m_Bytes15=Com_dataframe[18];
                                        the_tvs400vRecordUnion.m_Bytes16=Com_dataframe[19];
                                        the_tvs400vRecordUnion.m_Bytes17=Com_dataframe[20];
                                        the_tvs400vRecordUnion.m_Bytes18=Com_dataframe[21];
                                        the_tvs400vRecordUnion.m_Bytes19=Com_dataframe[22];
                                        the_tvs400vRecordUnion.m_Bytes20=Com_dataframe[23];
                                        the_tvs400vRecordUnion.m_Bytes21=Com_dataframe[24];
                                        the_tvs400vRecordUnion.m_Bytes22=Com_dataframe[25];
                                        the_tvs400vRecordUnion.m_Bytes23=Com_dataframe[26];
                                        the_tvs400vRecordUnion.m_Bytes24=Com_dataframe[27];
                                        the_tvs400vRecordUnion.m_Bytes25=Com_dataframe[28];
                                        the_tvs400vRecordUnion.m_Bytes26=Com_dataframe[29];
                                        the_tvs400vRecordUnion.m_Bytes27=Com_dataframe[30];
                                        the_tvs400vRecordUnion.m_Bytes28=Com_dataframe[31];
                                        the_tvs400vRecordUnion.m_Bytes29=Com_dataframe[32];
                                        the_tvs400vRecordUnion.m_Bytes30=Com_dataframe[33];
                                        the_tvs400vRecordUnion.m_Bytes31=Com_dataframe[34];
                                        the_tvs400vRecordUnion.m_Bytes32=Com_dataframe[35];
                                        the_tvs400vRecordUnion.m_Bytes33=Com_dataframe[36];
                                        the_tvs400vRecordUnion.m_Bytes34=Com_dataframe[37];
                                        the_tvs400vRecordUnion.m_Bytes35=Com_dataframe[38];

                                        Invoke(new EventHandler(delegate
                                        {
                                            //将指定行数据插入表中
                                            DataRow dr=dataSet4.Tables[0].NewRow();
                                            // A record ID of 3010 is shown as 7.
                                            dr.SetField<uint>(0, the_tvs400vRecordUnion.m_RecID-3003);
                                            string dtString=the_tvs400vRecordUnion.m_timeYY.ToString()+"-"+the_tvs400vRecordUnion.m_timeMM+"-"+the_tvs400vRecordUnion.m_timeDD+" "+the_tvs400vRecordUnion.m_timehh+":"+the_tvs400vRecordUnion.m_timemm +":"+the_tvs400vRecordUnion.m_timess;
                                            dr.SetField<string>(1, (dtString));
                                            dr.SetField<string>(2, (Convert.ToDouble(the_tvs400vRecordUnion.EVol_L_400V)/10.0).ToString());
                                            dr.SetField<string>(3, (Convert.ToDouble(the_tvs400vRecordUnion.EVol_H_400V)/10.0).ToString());
                                            dr.SetField<string>(4, (the_tvs400vRecordUnion.TVS_400V_U1mA).ToString());
                                            if((the_tvs400vRecordUnion.m_RecFlag&0x0C)==0x00)
                                            {
                                                dr.SetField<string>(5, ("不合格"));
                                            }
                                            else
                                                if((the_tvs400vRecordUnion.m_RecFlag&0x0C)==0x04)
                                            {
                                                dr.SetField<string>(5, ("合格"));
                                            }
                                            else
                                                if((the_tvs400vRecordUnion.m_RecFlag&0x0C)==0x0C)
                                            {
                                                dr.SetField<string>(5, ("未知"));
                                            }
                                            dataSet4.Tables[0].Rows.Add(dr);
                                            dr.AcceptChanges();//更新DataSet/记录
                                        }));
                                        break;


                                    // Storage-information reply. Byte 3 selects the log, 1 to 4,
                                    // and bytes 4 to 17 fill the head union. They start one
                                    // position later than in record frames because of the selector
                                    // byte.
                                    case 0x18://获取整个eeprom中的设备记录存储信息
                                        Invoke(new EventHandler(delegate
                                        {
                                            ConnChkTimer.Stop();
                                            ConnChkTimer.Start();
                                        }));

                                        // The record ID and next ID land at union offsets 0 and 4.
                                        // Only the three counters at offsets 8, 10 and 12 are read
                                        // afterwards.
                                        theRecHeadUnion.m_Bytes0=Com_dataframe[4];
                                        theRecHeadUnion.m_Bytes1=Com_dataframe[5];
                                        theRecHeadUnion.m_Bytes2=Com_dataframe[6];
                                        theRecHeadUnion.m_Bytes3=Com_dataframe[7];
                                        theRecHeadUnion.m_Bytes4=Com_dataframe[8];
                                        theRecHeadUnion.m_Bytes5=Com_dataframe[9];
                                        theRecHeadUnion.m_Bytes6=Com_dataframe[10];
                                        theRecHeadUnion.m_Bytes7=Com_dataframe[11];
                                        theRecHeadUnion.m_Bytes8=Com_dataframe[12];
                                        theRecHeadUnion.m_Bytes9=Com_dataframe[13];
                                        theRecHeadUnion.m_Bytes10=Com_dataframe[14];
                                        theRecHeadUnion.m_Bytes11=Com_dataframe[15];
                                        theRecHeadUnion.m_Bytes12=Com_dataframe[16];
                                        theRecHeadUnion.m_Bytes13=Com_dataframe[17];

                                        // Each known selector stores the three counters, shows
                                        // them on that tab's label and empties its table. A
                                        // selector outside 1 to 4 changes nothing.
                                        switch (Com_dataframe[3])
                                        {
                                            case 0x01://tvs50V
                                                Invoke(new EventHandler(delegate
                                                {
                                                // Counters are read in the machine's byte order. On
                                                // little-endian x86, frame bytes 12 and 13 holding
                                                // 0x2C 0x01 give a used count of 300.
                                                moa_UsedCounter = theRecHeadUnion.m_UsedCounter;
                                                moa_RemainCounter = theRecHeadUnion.m_RemainCounter;
                                                moa_TotalCounter = theRecHeadUnion.m_TotalCounter;
                                                TVS50Vinfo.Text="已用:"+theRecHeadUnion.m_UsedCounter+", 剩余:"+theRecHeadUnion.m_RemainCounter+",容量:"+theRecHeadUnion.m_TotalCounter;
                                                // The counters and the table are updated in the same
                                                // UI call, so the label and the empty grid appear
                                                // together.
                                                dataSet1.Tables[0].Clear();
                                                }));
                                                break;
                                            case 0x02://tvs100V
                                                Invoke(new EventHandler(delegate
                                                {
                                                    gdt_UsedCounter = theRecHeadUnion.m_UsedCounter;
                                                    gdt_RemainCounter = theRecHeadUnion.m_RemainCounter;
                                                    gdt_TotalCounter = theRecHeadUnion.m_TotalCounter;

                                                    TVS100Vinfo.Text="已用:"+theRecHeadUnion.m_UsedCounter+", 剩余:"+theRecHeadUnion.m_RemainCounter+", 容量:"+theRecHeadUnion.m_TotalCounter;
                                                    dataSet2.Tables[0].Clear();
                                                }));                                            
                                                break;
                                            case 0x03://tvs200V
                                                Invoke(new EventHandler(delegate
                                                {
                                                    moh_UsedCounter = theRecHeadUnion.m_UsedCounter;
                                                    moh_RemainCounter = theRecHeadUnion.m_RemainCounter;
                                                    moh_TotalCounter = theRecHeadUnion.m_TotalCounter;

                                                    TVS200Vinfo.Text="已用:"+theRecHeadUnion.m_UsedCounter+", 剩余:"+theRecHeadUnion.m_RemainCounter+", 容量:"+theRecHeadUnion.m_TotalCounter;
                                                    dataSet3.Tables[0].Clear();
                                                }));
                                                break;
                                            case 0x04://tvs400V
                                                Invoke(new EventHandler(delegate
                                                {
                                                tvs400v_UsedCounter = theRecHeadUnion.m_UsedCounter;
                                                tvs400v_RemainCounter = theRecHeadUnion.m_RemainCounter;
                                                tvs400v_TotalCounter = theRecHeadUnion.m_TotalCounter;

                                                TVS400Vinfo.Text="已用:"+theRecHeadUnion.m_UsedCounter+", 剩余:"+theRecHeadUnion.m_RemainCounter+", 容量:"+theRecHeadUnion.m_TotalCounter;
                                                dataSet4.Tables[0].Clear();
                                                }));
                                                break;
                                        }
                                        break;
                                    case 0x17:
                                        break;
                                    case 0x19:
                                        break;
                                    case 0x15:
                                        break;
                                    case 0x13:
                                        break;
                                    default:
                                        break;
                                }
                                // Every dispatched frame, whatever its command, resets the
                                // assembler so the next 0xFF starts a new frame.
                                Com_fillidx=0;
                                framelength=0;
                                bFilling=false;
                            }
                            else
                            {
                                // A frame that fails the CRC check is dropped silently, and no
                                // resend is requested.
                                Com_fillidx=0;
                                framelength=0;
                                bFilling=false;
                            }
                        }
                    }
                }
            }catch(Exception )
            {
                // Any exception in this batch, such as a read from a port closed mid-loop or a
                // failed Invoke, abandons the partial frame and stops processing the batch.
                Com_fillidx=0;
                framelength=0;
                bFilling=false;
            }
        }

        /// <summary>
        /// Fires on the UI thread one interval after a frame started without completing; the
        /// default of 100 ms applies, since no Interval is set. It clears the same assembly state
        /// the receive thread uses and then switches itself off.
        /// </summary>
        private void ComRcvTimer_Tick(object sender, EventArgs e)
        {
            Com_fillidx=0;
            framelength=0;
            bFilling=false;
            ComRcvTimer.Enabled=false;
        }

        /// <summary>
        /// Overlays typed fields on byte fields at the same offsets, so writing the bytes one by
        /// one builds the integers without shifting. The record ID is at bytes 0 to 3, the next ID
        /// at 4 to 7, and three ushort counters at 8, 10 and 12.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size=14)]
        public struct RecHead36Bytes_union
        {
            //覆盖的位置
            [FieldOffset(0)]public byte m_Bytes0;
            [FieldOffset(1)]public byte m_Bytes1;
            [FieldOffset(2)]public byte m_Bytes2;
            [FieldOffset(3)]public byte m_Bytes3;
            [FieldOffset(0)]public uint  m_RecID;
            [FieldOffset(4)]public byte m_Bytes4;
            [FieldOffset(5)]public byte m_Bytes5;
            [FieldOffset(6)]public byte m_Bytes6;
            [FieldOffset(7)]public byte m_Bytes7;
            [FieldOffset(4)]public uint m_NextRecID;
            [FieldOffset(8)]public byte m_Bytes8;
            [FieldOffset(9)]public byte m_Bytes9;
            [FieldOffset(8)]public ushort m_UsedCounter;//当前存储器数据已存数量
            [FieldOffset(10)]public byte m_Bytes10;
            [FieldOffset(11)]public byte m_Bytes11;
            [FieldOffset(10)]public ushort m_RemainCounter;//当前器件允许的可数预记录条数
            [FieldOffset(12)]public byte m_Bytes12;
            [FieldOffset(13)]public byte m_Bytes13;
            [FieldOffset(12)]public ushort m_TotalCounter;//当前器件的最大存储缓冲   
        }

        /// <summary>
        /// Record layout shared by all four log unions. It holds a uint ID at 0 to 3, the flag at
        /// 4, a reserved byte at 5, and year, month, day, hour, minute and second at 6 to 11. The
        /// float measurement is at 12 to 15 and the low and high limits are ushorts at 16 and 18.
        /// Bytes 20 to 35 are copied in but have no typed field.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size=14)]
        public struct TVS100V_Record36Bytes_union
        {
            [FieldOffset(0)]public byte m_Bytes0;
            [FieldOffset(1)]public byte m_Bytes1;
            [FieldOffset(2)]public byte m_Bytes2;
            [FieldOffset(3)]public byte m_Bytes3;
            [FieldOffset(0)]public uint  m_RecID;
            [FieldOffset(4)]public byte m_Bytes4;
            [FieldOffset(4)]public byte  m_RecFlag;
            [FieldOffset(5)]public byte m_Bytes5;
            [FieldOffset(5)]public byte m_Reserved;
            [FieldOffset(6)]public byte m_Bytes6;
            [FieldOffset(6)]public byte m_timeYY;//1
            [FieldOffset(7)]public byte m_Bytes7;
            [FieldOffset(7)]public byte m_timeMM;//1
            [FieldOffset(8)]public byte m_Bytes8;
            [FieldOffset(8)]public byte m_timeDD;//1
            [FieldOffset(9)]public byte m_Bytes9;
            [FieldOffset(9)]public byte m_timehh;//1
            [FieldOffset(10)]public byte m_Bytes10;
            [FieldOffset(10)]public byte m_timemm;//1
            [FieldOffset(11)]public byte m_Bytes11;
            [FieldOffset(11)]public byte m_timess;//1            
            [FieldOffset(12)]public byte m_Bytes12;
            [FieldOffset(13)]public byte m_Bytes13;
            [FieldOffset(14)]public byte m_Bytes14;
            [FieldOffset(15)]public byte m_Bytes15;
            /// <summary>
            /// Reading the float takes bytes 12 to 15 as an IEEE 754 single in the machine's byte
            /// order.
            /// </summary>
            [FieldOffset(12)]public float TVS_100V_U1mA;
            [FieldOffset(16)]public byte m_Bytes16;
            [FieldOffset(17)]public byte m_Bytes17;
            [FieldOffset(16)]public ushort EVol_L_100V;
            [FieldOffset(18)]public byte m_Bytes18;
            [FieldOffset(19)]public byte m_Bytes19;
            [FieldOffset(18)]public ushort EVol_H_100V;
            [FieldOffset(20)]public byte m_Bytes20;
            [FieldOffset(21)]public byte m_Bytes21;
            [FieldOffset(22)]public byte m_Bytes22;
            [FieldOffset(23)]public byte m_Bytes23;
            [FieldOffset(24)]public byte m_Bytes24;
            [FieldOffset(25)]public byte m_Bytes25;
            [FieldOffset(26)]public byte m_Bytes26;
            [FieldOffset(27)]public byte m_Bytes27;
            [FieldOffset(28)]public byte m_Bytes28;
            [FieldOffset(29)]public byte m_Bytes29;
            [FieldOffset(30)]public byte m_Bytes30;
            [FieldOffset(31)]public byte m_Bytes31;
            [FieldOffset(32)]public byte m_Bytes32;
            [FieldOffset(33)]public byte m_Bytes33;
            [FieldOffset(34)]public byte m_Bytes34;
            [FieldOffset(35)]public byte m_Bytes35;

        }

        /// <summary>
        /// Same layout as the 100V union; only the names of the measurement and limit fields
        /// differ.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size=14)]
        public struct TVS200V_Record36Bytes_union
        {
            [FieldOffset(0)]public byte m_Bytes0;
            [FieldOffset(1)]public byte m_Bytes1;
            [FieldOffset(2)]public byte m_Bytes2;
            [FieldOffset(3)]public byte m_Bytes3;
            [FieldOffset(0)]public uint m_RecID;
            [FieldOffset(4)]public byte m_Bytes4;
            [FieldOffset(4)]public byte m_RecFlag;
            [FieldOffset(5)]public byte m_Bytes5;
            [FieldOffset(5)]public byte m_Reserved;
            [FieldOffset(6)]public byte m_Bytes6;
            [FieldOffset(6)]public byte m_timeYY;//1
            [FieldOffset(7)]public byte m_Bytes7;
            [FieldOffset(7)]public byte m_timeMM;//1
            [FieldOffset(8)]public byte m_Bytes8;
            [FieldOffset(8)]public byte m_timeDD;//1
            [FieldOffset(9)]public byte m_Bytes9;
            [FieldOffset(9)]public byte m_timehh;//1
            [FieldOffset(10)]public byte m_Bytes10;
            [FieldOffset(10)]public byte m_timemm;//1
            [FieldOffset(11)]public byte m_Bytes11;
            [FieldOffset(11)]public byte m_timess;//1            
            [FieldOffset(12)]public byte m_Bytes12;
            [FieldOffset(13)]public byte m_Bytes13;
            [FieldOffset(14)]public byte m_Bytes14;
            [FieldOffset(15)]public byte m_Bytes15;
            [FieldOffset(12)]public float TVS_200V_U1mA;
            [FieldOffset(16)]public byte m_Bytes16;
            [FieldOffset(17)]public byte m_Bytes17;
            [FieldOffset(16)]public ushort EVol_L_200V;//2
            [FieldOffset(18)]public byte m_Bytes18;
            [FieldOffset(19)]public byte m_Bytes19;
            [FieldOffset(18)]public ushort EVol_H_200V;//2
            [FieldOffset(20)]public byte m_Bytes20;
            [FieldOffset(21)]public byte m_Bytes21;
            [FieldOffset(22)]public byte m_Bytes22;
            [FieldOffset(23)]public byte m_Bytes23;
            [FieldOffset(24)]public byte m_Bytes24;
            [FieldOffset(25)]public byte m_Bytes25;
            [FieldOffset(26)]public byte m_Bytes26;
            [FieldOffset(27)]public byte m_Bytes27;
            [FieldOffset(28)]public byte m_Bytes28;
            [FieldOffset(29)]public byte m_Bytes29;
            [FieldOffset(30)]public byte m_Bytes30;
            [FieldOffset(31)]public byte m_Bytes31;
            [FieldOffset(32)]public byte m_Bytes32;
            [FieldOffset(33)]public byte m_Bytes33;
            [FieldOffset(34)]public byte m_Bytes34;
            [FieldOffset(35)]public byte m_Bytes35;
        }
        /// <summary>
        /// Same layout as the 100V union, with names for the 400V log.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size=14)]
        public struct TVS400V_Record36Bytes_union
        {
            [FieldOffset(0)]public byte m_Bytes0;
            [FieldOffset(1)]public byte m_Bytes1;
            [FieldOffset(2)]public byte m_Bytes2;
            [FieldOffset(3)]public byte m_Bytes3;
            [FieldOffset(0)]public uint m_RecID;
            [FieldOffset(4)]public byte m_Bytes4;
            [FieldOffset(4)]public byte m_RecFlag;
            [FieldOffset(5)]public byte m_Bytes5;
            [FieldOffset(5)]public byte m_Reserved;
            [FieldOffset(6)]public byte m_Bytes6;
            [FieldOffset(6)]public byte m_timeYY;//1
            [FieldOffset(7)]public byte m_Bytes7;
            [FieldOffset(7)]public byte m_timeMM;//1
            [FieldOffset(8)]public byte m_Bytes8;
            [FieldOffset(8)]public byte m_timeDD;//1
            [FieldOffset(9)]public byte m_Bytes9;
            [FieldOffset(9)]public byte m_timehh;//1
            [FieldOffset(10)]public byte m_Bytes10;
            [FieldOffset(10)]public byte m_timemm;//1
            [FieldOffset(11)]public byte m_Bytes11;
            [FieldOffset(11)]public byte m_timess;//1            
            [FieldOffset(12)]public byte m_Bytes12;
            [FieldOffset(13)]public byte m_Bytes13;
            [FieldOffset(14)]public byte m_Bytes14;
            [FieldOffset(15)]public byte m_Bytes15;
            [FieldOffset(12)]public float TVS_400V_U1mA;
            [FieldOffset(16)]public byte m_Bytes16;
            [FieldOffset(17)]public byte m_Bytes17;
            [FieldOffset(16)]public ushort EVol_L_400V;//2
            [FieldOffset(18)]public byte m_Bytes18;
            [FieldOffset(19)]public byte m_Bytes19;
            [FieldOffset(18)]public ushort EVol_H_400V;//2
            [FieldOffset(20)]public byte m_Bytes20;
            [FieldOffset(21)]public byte m_Bytes21;
            [FieldOffset(22)]public byte m_Bytes22;
            [FieldOffset(23)]public byte m_Bytes23;
            [FieldOffset(24)]public byte m_Bytes24;
            [FieldOffset(25)]public byte m_Bytes25;
            [FieldOffset(26)]public byte m_Bytes26;
            [FieldOffset(27)]public byte m_Bytes27;
            [FieldOffset(28)]public byte m_Bytes28;
            [FieldOffset(29)]public byte m_Bytes29;
            [FieldOffset(30)]public byte m_Bytes30;
            [FieldOffset(31)]public byte m_Bytes31;
            [FieldOffset(32)]public byte m_Bytes32;
            [FieldOffset(33)]public byte m_Bytes33;
            [FieldOffset(34)]public byte m_Bytes34;
            [FieldOffset(35)]public byte m_Bytes35;
        }
        /// <summary>
        /// Same layout as the 100V union, with names for the 50V log.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size=14)]
        public struct TVS50V_Record36Bytes_union
        {
            [FieldOffset(0)]public byte m_Bytes0;
            [FieldOffset(1)]public byte m_Bytes1;
            [FieldOffset(2)]public byte m_Bytes2;
            [FieldOffset(3)]public byte m_Bytes3;
            [FieldOffset(0)]public uint  m_RecID;
            [FieldOffset(4)]public byte m_Bytes4;
            [FieldOffset(4)]public byte m_RecFlag;
            [FieldOffset(5)]public byte m_Bytes5;
            [FieldOffset(5)]public byte m_Reserved;
            [FieldOffset(6)]public byte m_Bytes6;
            [FieldOffset(6)]public byte m_timeYY;//1
            [FieldOffset(7)]public byte m_Bytes7;
            [FieldOffset(7)]public byte m_timeMM;//1
            [FieldOffset(8)]public byte m_Bytes8;
            [FieldOffset(8)]public byte m_timeDD;//1
            [FieldOffset(9)]public byte m_Bytes9;
            [FieldOffset(9)]public byte m_timehh;//1
            [FieldOffset(10)]public byte m_Bytes10;
            [FieldOffset(10)]public byte m_timemm;//1
            [FieldOffset(11)]public byte m_Bytes11;
            [FieldOffset(11)]public byte m_timess;//1            
            [FieldOffset(12)]public byte m_Bytes12;
            [FieldOffset(13)]public byte m_Bytes13;
            [FieldOffset(14)]public byte m_Bytes14;
            [FieldOffset(15)]public byte m_Bytes15;
            [FieldOffset(12)]public float TVS_50V_U1mA;
            [FieldOffset(16)]public byte m_Bytes16;
            [FieldOffset(17)]public byte m_Bytes17;
            [FieldOffset(16)]public ushort EVol_L_50V;
            [FieldOffset(18)]public byte m_Bytes18;
            [FieldOffset(19)]public byte m_Bytes19;
            [FieldOffset(18)]public ushort EVol_H_50V;
            [FieldOffset(20)]public byte m_Bytes20;
            [FieldOffset(21)]public byte m_Bytes21;
            [FieldOffset(22)]public byte m_Bytes22;
            [FieldOffset(23)]public byte m_Bytes23;
            [FieldOffset(24)]public byte m_Bytes24;
            [FieldOffset(25)]public byte m_Bytes25;
            [FieldOffset(26)]public byte m_Bytes26;
            [FieldOffset(27)]public byte m_Bytes27;
            [FieldOffset(28)]public byte m_Bytes28;
            [FieldOffset(29)]public byte m_Bytes29;
            [FieldOffset(30)]public byte m_Bytes30;
            [FieldOffset(31)]public byte m_Bytes31;
            [FieldOffset(32)]public byte m_Bytes32;
            [FieldOffset(33)]public byte m_Bytes33;
            [FieldOffset(34)]public byte m_Bytes34;
            [FieldOffset(35)]public byte m_Bytes35;
        }
 
        #region 发送命令部分
        /// <summary>
        /// Resends the five-byte connect frame every 2500 ms. Each 0x01 reply to it restarts
        /// ConnChkTimer, which is what keeps the watchdog from closing the link.
        /// </summary>
        private void ConnectTimer_Tick(object sender, EventArgs e)
        {
            byte[] sendBuf=new byte[20];
            
            sendBuf[0]=0xff;
            sendBuf[1]=0x05;
            sendBuf[2]=0x01;
            sendBuf[3]=0x02;
            sendBuf[4] =CRC_8.CRC8(sendBuf, 4);
      
            serialPort1.Write(sendBuf,0,5);
        }


        /// <summary>
        /// Closing is cancelled while the port is open, so the user must disconnect first. Once the
        /// 0xF1 reply or the watchdog has closed the port, the form closes normally.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(serialPort1.IsOpen==true)
            {
                //退出前应断开通信，否则无法全退出
                MessageBox.Show("退出前请断开联机.",
                  "提示"
                  , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel=true;
            }
        }

        /// <summary>
        ///发送读取记录存储信息的命令
        /// </summary>       
        private void SendGetHead()
        {
            // Frame 0xFF, length 6, command 0x18, two fixed data bytes and the CRC_8 of the first
            // five. Replies are handled by the 0x18 case of the receive handler, one log per
            // reply.
            byte[] sendBuf=new byte[20];
            sendBuf[0]=0xff;
            sendBuf[1]=0x06;
            sendBuf[2]=0x18;
            sendBuf[3]=0x55;
            sendBuf[4]=0xAA;
            sendBuf[5]=CRC_8.CRC8(sendBuf, 5);

            if(serialPort1.IsOpen==true)
            {
                // Nothing is written while the port is closed, so this and the other senders do
                // nothing when offline.
                serialPort1.Write(sendBuf,0,6);              
            }
        }

        /// <summary>
        /// 发送读取TVS-50V数据
        /// </summary>
        private void SendGetMOARecord()
        {
            // Four-byte request with no data: header, length 4, command 0x10 and CRC. Any 0x10
            // frames received afterwards are appended to the 50V table.
            byte[] sendBuf=new byte[20];
            sendBuf[0]=0xff;
            sendBuf[1]=0x04;
            sendBuf[2]=0x10;
            sendBuf[3]=CRC_8.CRC8(sendBuf, 3);

            if(serialPort1.IsOpen==true)
            {
                serialPort1.Write(sendBuf,0,4);               
            }
        }
        /// <summary>
        /// 发送读取TVS-100V数据命令包
        /// </summary>
        private void SendGetGDTRecord()
        {
            // Same shape as the 50V request, with command 0x12; received 0x12 frames fill the 100V
            // table.
            byte[] sendBuf=new byte[20];
            sendBuf[0]=0xff;
            sendBuf[1]=0x04;
            sendBuf[2]=0x12;
            sendBuf[3]=CRC_8.CRC8(sendBuf, 3);

            if(serialPort1.IsOpen==true)
            {
                serialPort1.Write(sendBuf,0,4);              
            }
        }
        /// <summary>
        /// 发送读取TVS-200V数据命令包
        /// </summary>
        private void SendGetMOHRecord()
        {
            // Same shape as the 50V request, with command 0x14; received 0x14 frames fill the 200V
            // table.
            byte[] sendBuf=new byte[20];
            sendBuf[0]=0xff;
            sendBuf[1]=0x04;
            sendBuf[2]=0x14;
            sendBuf[3]=CRC_8.CRC8(sendBuf, 3);

            if(serialPort1.IsOpen==true)
            {
                serialPort1.Write(sendBuf,0,4);             
            }
        }
        /// <summary>
        /// 发送读取TVS-400V数据命令包
        /// </summary>
        private void SendGetTVS400VRecord()
        {
            // Same shape as the 50V request, with command 0x16; received 0x16 frames fill the 400V
            // table.
            byte[] sendBuf=new byte[20];
            sendBuf[0]=0xff;
            sendBuf[1]=0x04;
            sendBuf[2]=0x16;
            sendBuf[3]=CRC_8.CRC8(sendBuf, 3);

            if(serialPort1.IsOpen==true)
            {
                serialPort1.Write(sendBuf,0,4);              
            }
        }

        /// <summary>
        /// 发送清除读取TVS-50V数据
        /// </summary>
        private void SendClearMOARecord()
        {
            // Six-byte clear command 0x11 with two fixed data bytes. The receive handler ignores
            // any 0x11 frame, so the button handler empties the local table without waiting for a
            // reply.
            byte[] sendBuf=new byte[20];
            sendBuf[0]=0xff;
            sendBuf[1]=0x06;
            sendBuf[2]=0x11;
            sendBuf[3]=0xde;
            sendBuf[4]=0x00;
            sendBuf[5]=CRC_8.CRC8(sendBuf,5);

            if(serialPort1.IsOpen==true)
            {
                serialPort1.Write(sendBuf,0,6);              
            }
        }
        /// <summary>
        /// 发送清除读取TVS-100V数据命令包
        /// </summary>
        private void SendClearGDTRecord()
        {
            // Clear command 0x13 for the 100V log, in the same shape as 0x11. The receive handler
            // lists 0x13 explicitly and does nothing with it.
            byte[] sendBuf=new byte[20];
            sendBuf[0]=0xff;
            sendBuf[1]=0x06;
            sendBuf[2]=0x13;
            sendBuf[3]=0xde;
            sendBuf[4]=0x00;
            sendBuf[5]=CRC_8.CRC8(sendBuf, 5);

            if(serialPort1.IsOpen==true)
            {
                serialPort1.Write(sendBuf,0,6);              
            }
        }
        /// <summary>
        /// 发送清除读取TVS-200V数据命令包
        /// </summary>
        private void SendClearMOHRecord()
        {
            // Clear command 0x15 for the 200V log; a 0x15 frame is ignored on receipt.
            byte[] sendBuf=new byte[20];
            sendBuf[0]=0xff;
            sendBuf[1]=0x06;
            sendBuf[2]=0x15;
            sendBuf[3]=0xde;
            sendBuf[4]=0x00;
            sendBuf[5]=CRC_8.CRC8(sendBuf, 5);

            if(serialPort1.IsOpen==true)
            {
                serialPort1.Write(sendBuf,0,6);              
            }
        }
        /// <summary>
        /// 发送清除读取TVS-400V数据命令包
        /// </summary>
        private void SendClearTVS400VRecord()
        {
            // Clear command 0x17 for the 400V log; a 0x17 frame is ignored on receipt.
            byte[] sendBuf=new byte[20];
            sendBuf[0]=0xff;
            sendBuf[1]=0x06;
            sendBuf[2]=0x17;
            sendBuf[3]=0xde;
            sendBuf[4]=0x00;
            sendBuf[5]=CRC_8.CRC8(sendBuf, 5);

            if(serialPort1.IsOpen==true)
            {
                serialPort1.Write(sendBuf,0,6);              
            }
        }

        #endregion

        /// <summary>
        /// Sends the PC clock behind header 0xFF, length 10 and command 0xA2. The data is six
        /// bytes: year minus 2000, month, day, hour, minute and second, followed by the CRC_8 of
        /// the first nine bytes.
        /// </summary>
        private void SetTimeButton_Click(object sender, EventArgs e)
        {
            byte[] sendBuf=new byte[20];

            sendBuf[0]=0xff;
            sendBuf[1]=0x0a;
            sendBuf[2]=0xa2;
            // The year is sent relative to 2000 to fit a byte, so 2024 becomes 24. This matches
            // the two-digit year the record rows display.
            sendBuf[3]=(byte)(DateTime.Now.Year-2000);
            sendBuf[4]=(byte)DateTime.Now.Month;
            sendBuf[5]=(byte)DateTime.Now.Day;
            sendBuf[6]=(byte)DateTime.Now.Hour;
            sendBuf[7]=(byte)DateTime.Now.Minute;
            sendBuf[8]=(byte)DateTime.Now.Second;
            sendBuf[9]=CRC_8.CRC8(sendBuf,9);

            //判断是否打开
            if(serialPort1.IsOpen==true)
            {
                serialPort1.Write(sendBuf,0,10);
            }
        }

        /// <summary>
        /// Empties the 50V table before requesting, so the grid shows only rows from this read. The
        /// other read buttons do the same for their own tables.
        /// </summary>
        private void TVS50VGetButton_Click(object sender, EventArgs e)
        {
            dataSet1.Tables[0].Clear();
            SendGetMOARecord();
        }

        /// <summary>
        /// Empties the local table and sends the clear command. The counter label keeps its old
        /// values until a new 0x18 reply arrives.
        /// </summary>
        private void TVS50VClrButton_Click(object sender, EventArgs e)
        {
            dataSet1.Tables[0].Clear();
            SendClearMOARecord();
        }

        /// <summary>
        /// Exports the 50V table; the name passed in is only the default file name offered by the
        /// save dialog.
        /// </summary>
        private void TVS50VExportButton_Click(object sender, EventArgs e)
        {
            ExportDataToExcel(dataSet1.Tables[0],  "JALNORIX_TVS-50V_LOG");
        }

        private void TVS100VGetButton_Click(object sender, EventArgs e)
        {
            dataSet2.Tables[0].Clear();
            SendGetGDTRecord();
        }

        private void TVS100VClrButton_Click(object sender, EventArgs e)
        {
            dataSet2.Tables[0].Clear();
            SendClearGDTRecord();
        }

        private void TVS100VExportButton_Click(object sender, EventArgs e)
        {
            ExportDataToExcel(dataSet2.Tables[0],  "JALNORIX_TVS-100V_LOG");
        }

        private void TVS200VGetButton_Click(object sender, EventArgs e)
        {
            dataSet3.Tables[0].Clear();
            SendGetMOHRecord();
            Console.WriteLine("get");
        }

        private void TVS200VClrButton_Click(object sender, EventArgs e)
        {
            dataSet3.Tables[0].Clear();
            SendClearMOHRecord();
        }

        private void TVS200VExportButton_Click(object sender, EventArgs e)
        {
            ExportDataToExcel(dataSet3.Tables[0],  "JALNORIX_TVS-200V_LOG");
        }

        private void TVS400VGetButton_Click(object sender, EventArgs e)
        {
            dataSet4.Tables[0].Clear();
            SendGetTVS400VRecord();
            Console.WriteLine("Get");
        }

        private void TVS400VClrButton_Click(object sender, EventArgs e)
        {
            Console.WriteLine("Clr");
            dataSet4.Tables[0].Clear();
            SendClearTVS400VRecord();
        }

        private void TVS400VExportButton_Click(object sender, EventArgs e)
        {
            ExportDataToExcel(dataSet4.Tables[0],  "JALNORIX_TVS-400V_LOG");
        }

        /// <summary>
        /// Writes the table as tab-separated text: a header line of column names, then one line per
        /// row, encoded as gb2312, under a name ending in .xls. Progress is shown in
        /// ExportProgressBar. Cancelling the dialog writes nothing. An open or write failure is
        /// shown in a message box and ends the export. On success the user may open the file at
        /// once.
        /// </summary>
        public void ExportDataToExcel(System.Data.DataTable TableName,  string FileName)
        {
            //以下使用，无需借助Excel程序，无需安装Excel
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Title = "Export Excel File";
            saveFileDialog.Filter="Microsoft Office Excel 工作簿(*.xls)|*.xls";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = FileName;//设置保存文件名
            // Only OK continues; on cancel the bar stays hidden and no file is touched.
            if (saveFileDialog.ShowDialog()==DialogResult.OK)
            {
                string FilePath = saveFileDialog.FileName;
                //记录总行数
                int TotalCount;
                int RowRead=0;
                // The rows are written from a copy, since DoEvents below lets rows arrive or the
                // table be cleared meanwhile.
                TableName = TableName.Copy();
                // With 0 rows the maximum is 0 and the row loop never runs, so only the header
                // line is written.
                TotalCount = TableName.Rows.Count;
                //定义进度条的总长为记录总行数
                ExportProgressBar.Maximum = TotalCount;
                ExportProgressBar.Visible = true;
                Stream myStream;
                StreamWriter sw;
                //打开写进给的文件。
                try
                {
                    // Mono's OpenFile returns null where .NET throws, so the writer is made here too.
                    myStream = saveFileDialog.OpenFile();
                    // The gb2312 encoding covers the Chinese column names and verdict texts the
                    // table holds.
                    sw = new StreamWriter(myStream, Encoding.GetEncoding("gb2312"));
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Hint", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ExportProgressBar.Visible = false;
                    return;
                }
                string strLine="";
                try
                {
                    //写标题
                    for (int i = 0; i < TableName.Columns.Count; i++)
                    {
                    // For the 50V table the header reads 序号, 测试时间, 合格下限, 合格上限, 击穿电压 and 合格,
                    // separated by tabs. The 200V and 400V tables end with 合格判定 instead.
                    if (i > 0)
                    {
                        strLine +="\t";
                    }
                        strLine += TableName.Columns[i].ColumnName;
                    }
                    sw.WriteLine(strLine);
                    //写内容
                    for (int j = 0; j < TableName.Rows.Count; j++)
                    {
                        RowRead++;
                        // The bar's value counts rows written so far and ends equal to Maximum.
                        ExportProgressBar.Value = RowRead;
                        // DoEvents pumps pending messages between rows, so other handlers can run
                        // during the export. This includes rows marshalled from the receive
                        // thread, which go to the table and not to the copy written here.
                        Application.DoEvents();//让进度条及时刷新

                        string strLine1 = "";
                        for (int k = 0; k < TableName.Columns.Count; k++)
                        {
                            if (k > 0)
                            {
                                strLine1 += "\t";
                            }
                            // Each cell is written through ToString, so dates and limits appear
                            // exactly as the receive handler built them. An empty verdict cell
                            // becomes an empty field between tabs.
                            strLine1 += TableName.Rows[j][k].ToString();
                        }
                        sw.WriteLine(strLine1);
                    }
                    sw.Close();
                    myStream.Close();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Hint", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // A failed export is not reported as a success.
                    ExportProgressBar.Visible = false;
                    return;
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
                // This point is reached only when every row was written, since the catch returns
                // before it.
                if (MessageBox.Show("导出成功，现在就打开吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // Opens the file with whatever program the system associates with its extension:
                    // Windows' file association, or under Mono (which cannot start a document) xdg-open.
                    if(Type.GetType("Mono.Runtime")!=null)
                    {
                        // The path is quoted so a name containing spaces stays one argument.
                        System.Diagnostics.Process.Start("xdg-open", "\"" + FilePath + "\"");
                    }
                    else
                    {
                        System.Diagnostics.Process.Start(FilePath);
                    }
                }
                ExportProgressBar.Visible = false;
            }
        }

        /// <summary>
        /// Watchdog tick on the UI thread, 3500 ms after the last restart by a 0x01 or record
        /// frame. It waits for pending output, drops unread input and closes the port. It then
        /// resets the labels, timers and buttons the same way the 0xF1 reply does. Invoke runs its
        /// delegate immediately here, because the tick is already on the UI thread.
        /// </summary>
        private void ConnChkTimer_Tick(object sender, EventArgs e)
        {
            // The spin on BytesToWrite and the short sleeps let output still being sent finish
            // before input is discarded and the port closes.
            System.Threading.Thread.Sleep(100);
            while(serialPort1.BytesToWrite!=0)
            {
            }
            serialPort1.DiscardInBuffer();
            System.Threading.Thread.Sleep(100);
            // Closing here also ends the Mono polling thread, and makes any receive call in
            // progress return at its IsOpen check.
            serialPort1.Close();

            Invoke(new EventHandler(delegate
            {
                ConnectButton.Text="联机";
                AlarmInfo.Text="未联机";
                ConnChkTimer.Stop();
                ConnectTimer.Enabled=false;
                SetTimeButton.Enabled=false;
                SetOrgButton.Enabled=false;
            }));

            // These run directly, without Invoke, because a Windows Forms timer tick already runs
            // on the UI thread.
            TVS50VGetButton.Enabled=false;
            TVS100VGetButton.Enabled=false;
            TVS200VGetButton.Enabled=false;
            TVS400VGetButton.Enabled=false;
            TVS50VClrButton.Enabled=false;
            TVS100VClrButton.Enabled=false;
            TVS200VClrButton.Enabled=false;
            TVS400VClrButton.Enabled=false;
        }

        /// <summary>
        /// Sends command 0x19 with two fixed data bytes. The receive handler accepts a 0x19 frame
        /// and does nothing with it, so nothing here confirms the reset or refreshes the tables or
        /// counters.
        /// </summary>
        private void SetOrgButton_Click(object sender, EventArgs e)
        {
            byte[] sendBuf=new byte[20];
            sendBuf[0]=0xff;
            sendBuf[1]=0x06;
            sendBuf[2]=0x19;
            sendBuf[3]=0xD3;
            sendBuf[4]=0x3D;
            sendBuf[5]=CRC_8.CRC8(sendBuf, 5);

            if(serialPort1.IsOpen==true)
            {
                serialPort1.Write(sendBuf,0,6);
            }
        }

        private void dataGridView4_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView4_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
