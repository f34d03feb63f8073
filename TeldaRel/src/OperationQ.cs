/*
 * Keeps a flat table of device points in step with a remote device over TCP, alternating a read
 * phase and a write phase that each work in batches. InitLoadItems turns each configured item into
 * one SubItem, or two for a two-word item, with a parsed type and number. OperationAddress picks
 * the lowest pending point, builds a binary request for a run of bits or words starting there, and
 * sends it with a callback that describes the batch. Operation_Complete decodes the reply and
 * marks the matched points done through OperationFlag. It then raises OperationComplete with the
 * finished paths, flips isReadOrWrite once nothing in the phase is pending, and starts
 * OperationTimer again. ReadRun and WriteRun run under lockOperation and only set the flags and
 * values that later passes act on, while CancelTimeout and OperationAddressTimeout set the system
 * points to 1 or 0 as replies arrive or fail to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Timers;
using System.Collections.Concurrent;
using Operation;
using DriverServiceEx.Device;
using Common;
using Operation.NetWork;
namespace TeldaRel
{
    /// <summary>
    /// Each OperationAddress call sends at most one frame, and both Operation_Complete and
    /// OperationAddressTimeout start OperationTimer again when they finish.
    /// </summary>
    public class OperationQ : SubServer
    {
        /// <summary>
        /// 设备
        /// </summary>
        private ConcurrentBag<SubItem> ServerItems;
        /// <summary>
        /// Device configuration given to the constructor. Its endpoints seed netServer, its groups
        /// seed ServerItems, and its Name tags the log entries.
        /// </summary>
        private Device<Group<Item>> ServerItem;
        /// <summary>
        /// 通信驱动
        /// </summary>
        private NetTCPClient netTcpClientOperation;
        /// <summary>
        /// 数据改变事件
        /// </summary>
        public event Action<bool, List<SubItem>> OperationComplete;
        /// <summary>
        /// 通信类
        /// </summary>
        private NetServer netServer;
        /// <summary>
        /// First point of the batch in flight, set by OperationAddress before it builds a frame.
        /// BuildWriteByte reads the address and type from this field, not from the callback.
        /// </summary>
        private SubItem StartItem;
        //设备ID
        private string id;
        /// <summary>
        /// A random GUID set in the constructor, which InitLoadItems copies to ServerItem.ID.
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        private string deviceName;
        public string DeviceName
        {
            get { return deviceName; }
            set { deviceName = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ServerItem"></param>
        public OperationQ(Device<Group<Item>> ServerItem)
        {
            // Exceptions are logged and not rethrown, so construction does not fail.
            try
            {
                #region 赋值设备
                // The ID must exist before InitLoadItems runs, because loading logs it and copies
                // it to the device.
                ID = Guid.NewGuid().ToString();
                this.ServerItem = ServerItem;
                // Replies from the TCP client come back through Operation_Complete, and every
                // OperationComplete raise is also handed to GroupsComplete.
                netTcpClientOperation = new NetTCPClient();
                //通信完成
                netTcpClientOperation.NetComplete += Operation_Complete;
                //通知订阅组
                OperationComplete += GroupsComplete;
                #endregion

                //加载点
                InitLoadItems();
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.CodesysItems);
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void InitLoadItems()
        {
            try
            {
                // With a null ServerItem nothing is loaded and ServerItems stays null.
                if (ServerItem != null)
                {
                    //记录日志
                    ArrayList list = new ArrayList();
                    list.Add(string.Format("加载Mitsubishi_Q-{0},{1}-{2}", ID, ServerItem.ListItems.Count, ServerItem.Name));
                    Log.GetIns().WriteReadmeLog(list, Log.LogType.TaskClient);

                    //数据初始化
                    ServerItems = new ConcurrentBag<SubItem>();
                    DeviceName = ServerItem.Name;

                    //通信设备对话ID
                    ServerItem.ID = ID;

                    //通信设备
                    netServer = new NetServer();
                    // netServer only carries the endpoints; every request in this class goes
                    // through netTcpClientOperation together with this object.
                    netServer.LocalIP = ServerItem.LocalIP;
                    netServer.LocalPort = ServerItem.LocalPort;
                    netServer.RemoteIP = ServerItem.RemoteIP;
                    netServer.RemotePort = ServerItem.RemotePort;

                    //读取
                    foreach (var group in ServerItem.ListItems)
                    {
                        // Groups without items are skipped. Each item becomes one SubItem, or two
                        // when its ItemByte is 2.
                        if (group.ListItems != null)
                        {
                            foreach (var item in group.ListItems)
                            {
                                // pathSort restarts at 0 for each item, so a single point gets
                                // PathSort 0 and a two-word item's second word gets 1. WriteRun
                                // targets PathSort 0, and reads join the parts by descending
                                // PathSort.
                                int pathSort = 0;
                                SubItem subItem = new SubItem();
                                // The first character is taken as the prefix only when the address
                                // has at least two characters. A shorter or null address gives an
                                // empty prefix, falls to the decimal branch and gets number 0.
                                string prefix = (item.Address == null || item.Address.Length <= 1) ? "" : item.Address.Substring(0, 1);
                                // T, C and Z start a two-letter type. ZR is followed by a
                                // hexadecimal number, so ZR1A becomes type ZR, number 26, Address
                                // ZR00026. The other two-letter types are decimal, so TN100
                                // becomes TN, 100, TN00100.
                                if (prefix == "T" || prefix == "C" || prefix == "Z")
                                {
                                    // An address of only two characters gets an empty type here
                                    // and then number 0.
                                    subItem.AddressType = (item.Address == null || item.Address.Length <= 2) ? "" : item.Address.Substring(0, 2);
                                    if (subItem.AddressType == "ZR")
                                    {
                                        string HexByte = item.Address.Length > 2 ? item.Address.Substring(2, item.Address.Length - 2) : "0";
                                        try
                                        {
                                            subItem.AddressNumber = Convert.ToInt32(HexByte, 16);
                                            subItem.Address = subItem.AddressType + subItem.AddressNumber.ToString("00000");
                                        }
                                        catch
                                        {
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        subItem.AddressNumber = (item.Address == null || item.Address.Length <= 2) ? 0 : int.Parse(item.Address.Substring(2, item.Address.Length - 2));
                                        subItem.Address = subItem.AddressType + subItem.AddressNumber.ToString("00000");
                                    }
                                }
                                else
                                {
                                    subItem.AddressType = prefix;
                                    // X, Y, B and W numbers are hexadecimal, so X1F gives number
                                    // 31 and Address X00031. Other one-letter types are decimal,
                                    // so D100 gives D00100.
                                    if (prefix == "X" || prefix == "Y" || prefix == "B" || prefix == "W")
                                    {
                                        string HexAddress = (item.Address == null || item.Address.Length <= 1) ? "0" : item.Address.Substring(1, item.Address.Length - 1);
                                        try
                                        {
                                            subItem.AddressNumber = Convert.ToInt32(HexAddress, 16);
                                            subItem.Address = prefix + subItem.AddressNumber.ToString("00000");
                                        }
                                        catch
                                        {
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        subItem.AddressNumber = (item.Address == null || item.Address.Length <= 1) ? 0 : int.Parse(item.Address.Substring(1, item.Address.Length - 1));
                                        subItem.Address = subItem.AddressType + subItem.AddressNumber.ToString("00000");
                                    }
                                }
                                subItem.PathSort = pathSort++;

                                // A two-word item adds a second SubItem at AddressNumber + 1. It
                                // copies the item's fields and takes the next PathSort. Both parts
                                // share the item's Path, which is how Operation_Complete and
                                // WriteRun find them together again.
                                if (item.ItemByte == 2)
                                {
                                    subItem.ItemByte = 2;
                                    SubItem secondWord = new SubItem();
                                    secondWord.AddressType = subItem.AddressType;
                                    secondWord.AddressNumber = subItem.AddressNumber + 1;
                                    secondWord.Address = secondWord.AddressType + secondWord.AddressNumber;
                                    secondWord.ItemByte = 2;
                                    secondWord.ItemType = item.ItemType;
                                    secondWord.DataType = item.DataType;
                                    secondWord.PathSort = pathSort++;
                                    secondWord.ClientHandle = item.ClientHandle;
                                    secondWord.DecimalDigit = item.DecimalDigit;
                                    secondWord.Description = item.Description;
                                    secondWord.Name = item.Name;
                                    secondWord.OperationFlag = item.OperationFlag;
                                    secondWord.OperationLength = item.OperationLength;
                                    secondWord.Path = item.Path;
                                    secondWord.ReadFlag = true;
                                    secondWord.ReadValue = item.ReadValue;
                                    secondWord.ServerHandle = item.ServerHandle;
                                    secondWord.SystemFlag = item.SystemFlag;
                                    secondWord.Value = item.Value;
                                    secondWord.WriteFlag = item.WriteFlag;
                                    secondWord.DefaultReadFlag = item.DefaultReadFlag;
                                    secondWord.WriteValue = item.WriteValue;
                                    ServerItems.Add(secondWord);

                                }
                                else if (item.ItemByte == 1)
                                {
                                    subItem.DataType = item.DataType;
                                    subItem.ItemByte = 1;
                                }
                                else if (item.ItemByte == 0)
                                {
                                    subItem.DataType = item.DataType;
                                    subItem.ItemByte = 0;
                                }
                                else
                                {
                                    subItem.DataType = item.DataType;
                                    subItem.ItemByte = item.ItemByte;
                                }


                                subItem.DataType = item.DataType;
                                subItem.ItemType = item.ItemType;
                                subItem.ClientHandle = item.ClientHandle;
                                subItem.DecimalDigit = item.DecimalDigit;
                                subItem.Description = item.Description;
                                subItem.Name = item.Name;
                                subItem.OperationFlag = item.OperationFlag;
                                subItem.OperationLength = item.OperationLength;
                                subItem.Path = item.Path;
                                // ReadFlag starts true on each loaded point, so once its
                                // OperationFlag is 0 the point qualifies for the first read pass
                                // whatever its DefaultReadFlag.
                                subItem.ReadFlag = true;
                                subItem.ReadValue = item.ReadValue;
                                subItem.ServerHandle = item.ServerHandle;
                                subItem.SystemFlag = item.SystemFlag;
                                subItem.Value = item.Value;
                                subItem.WriteFlag = item.WriteFlag;
                                subItem.DefaultReadFlag = item.DefaultReadFlag;
                                subItem.WriteValue = item.WriteValue;
                                ServerItems.Add(subItem);
                            }
                        }
                    }

                    //记录
                    foreach (var item in ServerItems)
                    {
                        // One log line per loaded point with its parsed fields, showing how each
                        // configured address was split into type and number.
                        ArrayList itemLog = new ArrayList();
                        itemLog.Add(string.Format("Path:{0},Name:{1},Address:{2},PathSort:{3},ItemType:{4},ItemByte:{5},AddressType:{6},AddressNumber:{7},DataType:{8},SystemFlag:{9},Description:{10},DefaultReadFlag:{11}", item.Path, item.Name, item.Address, item.PathSort, item.ItemType, item.ItemByte, item.AddressType, item.AddressNumber, item.DataType, item.SystemFlag, item.Description, item.DefaultReadFlag));
                        Log.GetIns().WriteReadmeLog(itemLog, Log.LogType.CodesysItems, "Items", ServerItem.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.CodesysItems, "", ServerItem.Name);
            }


        }


        /// <summary>
        /// 循环操作
        /// </summary>
        protected override void OperationAddress()
        {
            // isReadOrWrite true means the read phase. StartItem is the pending point that comes
            // first by AddressType in string order, then by AddressNumber, and the request covers
            // a run that begins there. The finally block starts OperationTimerTimeout whatever
            // branch ran.
            try
            {
                //如果是读操作
                if (isReadOrWrite)
                {
                    // A point is pending for reading while its OperationFlag is 0, it is not a
                    // system point, and it is either read by default or flagged by ReadRun or by
                    // loading.
                    StartItem = ServerItems.Where(rItem => rItem.OperationFlag == 0 && rItem.SystemFlag == false && (rItem.DefaultReadFlag || rItem.ReadFlag)).OrderBy(rItem => rItem.AddressType).ThenBy(rItem => rItem.AddressNumber).FirstOrDefault();//返回需要读取的第一个数据
                    if (StartItem != null)
                    {
                        //判断长度和访问对象
                        if (StartItem.ItemType == 0)
                        {
                            // ItemType 0 reads a run of bits. BuildReadBit stores the run size in
                            // StartItem.OperationLength, which ReturnReadBit later uses to drop
                            // padding digits from the reply.
                            int length;
                            byte[] buffer = BuildReadBit(netServer, StartItem, out length);
                            netTcpClientOperation.Send(netServer, new NetCallback { StartItem = StartItem, Length = length, OperationType = true }, buffer);
                        }
                        else if (StartItem.ItemType == 1)
                        {
                            // ItemType 1 reads a run of up to 64 words. The callback carries the
                            // same StartItem, so the reply can be mapped back to consecutive
                            // addresses.
                            int length;
                            byte[] buffer = BuildReadByte(netServer, StartItem, out length);
                            netTcpClientOperation.Send(netServer, new NetCallback { StartItem = StartItem, Length = length, OperationType = true }, buffer);
                        }
                    }
                    else
                    {
                        foreach (var rsItem in ServerItems)
                        {
                            rsItem.OperationFlag = 0;
                            rsItem.OperationLength = 0;
                        }
                        // When nothing is left to read, flags are cleared and the phase goes on to
                        // writing, as it does in Operation_Complete after the last batch.
                        isReadOrWrite = !isReadOrWrite;//读写切换
                        OperationTimer.Start();//如果结束返回,则继续定时器
                    }
                }
                else//如果为写操作
                {
                    // A point is pending for writing while its OperationFlag is 0, it is not a
                    // system point, and WriteRun has set its WriteFlag. The lowest such point
                    // fixes the address type of this batch.
                    StartItem = ServerItems.Where(Item => Item.OperationFlag == 0 && Item.SystemFlag == false && Item.WriteFlag == true).OrderBy(Item => Item.AddressType).ThenBy(Item => Item.AddressNumber).FirstOrDefault();//返回需要写入的第一个数据
                    // ItemValues holds copies of the points being written, so the reply handler
                    // can compare the WriteValue that was sent with the live one.
                    NetCallback callback = new NetCallback();
                    callback.ItemValues = new List<SubItem>();
                    if (StartItem != null)
                    {
                        if (StartItem.ItemType == 0)
                        {

                            // A bit write sends pending points of StartItem's type in address
                            // order. They need not be adjacent, because each one carries its own
                            // address in the frame.
                            foreach (var item in ServerItems.Where(iv => iv.OperationFlag == 0 && iv.SystemFlag == false && iv.WriteFlag == true && iv.AddressType == StartItem.AddressType).OrderBy(s => s.AddressNumber))
                            {
                                // A batch takes at most 20 points. Any further points stay pending
                                // and go in a later batch.
                                if (callback.ItemValues.Count < 20)
                                {
                                    SubItem subItem = new SubItem();
                                    subItem.Address = item.Address;
                                    subItem.AddressNumber = item.AddressNumber;
                                    subItem.AddressType = item.AddressType;
                                    bool Value = false;
                                    // The bit value is 1 or 0. A WriteValue that parses as a
                                    // boolean maps True to 1; otherwise only the text 1 gives 1.
                                    // So true and 1 give 1, while null, 0 and 2 give 0.
                                    var cnv = bool.TryParse((item.WriteValue == null ? "0" : item.WriteValue).ToString(), out Value) ? Value == true ? 1 : 0 : Convert.ToString(item.WriteValue) == "1" ? 1 : 0;
                                    subItem.Value = cnv;
                                    subItem.WriteValue = item.WriteValue;
                                    callback.ItemValues.Add(subItem);
                                }
                                else
                                {
                                    break;
                                }
                            }

                            callback.StartItem = StartItem;
                            int length;
                            byte[] buffer = BuildWriteRandomBit(netServer, callback, out length);
                            callback.Length = length;
                            callback.OperationType = false;
                            netTcpClientOperation.Send(netServer, callback, buffer);
                        }
                        else if (StartItem.ItemType == 1)
                        {

                            // A word write needs a run with no gaps. aNumber walks up from
                            // StartItem's number, and the loop stops at the first missing address.
                            // With D100, D101 and D103 pending, this batch takes D100 and D101,
                            // and D103 starts a later one.
                            int aNumber = StartItem.AddressNumber;
                            // The query already keeps only numbers below StartItem.AddressNumber +
                            // 64, so a run holds at most 64 words.
                            foreach (var item in ServerItems.Where(iv => iv.OperationFlag == 0 && iv.SystemFlag == false && iv.WriteFlag == true && iv.AddressType == StartItem.AddressType && iv.AddressNumber < StartItem.AddressNumber + 64).OrderBy(s => s.AddressNumber))
                            {
                                if (item.AddressNumber == aNumber)
                                {
                                    if (callback.ItemValues.Count < 64)
                                    {
                                        SubItem subItem = new SubItem();
                                        subItem.Address = item.Address;
                                        subItem.AddressNumber = item.AddressNumber;
                                        subItem.AddressType = item.AddressType;
                                        // A word with no WriteValue is sent as 0000. Otherwise the
                                        // value is a four-digit hex string or a regex Match from
                                        // WriteRun, and BuildWriteByte turns it into text.
                                        subItem.Value = (item.WriteValue == null ? "0000" : item.WriteValue);
                                        subItem.WriteValue = item.WriteValue;
                                        callback.ItemValues.Add(subItem);
                                        aNumber += 1;
                                    }
                                }
                                else
                                {
                                    break;
                                }
                            }
                            callback.StartItem = StartItem;
                            int length;
                            byte[] buffer = BuildWriteByte(netServer, callback, out length);
                            callback.Length = length;
                            callback.OperationType = false;
                            netTcpClientOperation.Send(netServer, callback, buffer);
                        }
                    }
                    else
                    {
                        // With no write pending, every point is reopened with OperationFlag 0 so
                        // the coming read phase can select it again.
                        foreach (var rsItem in ServerItems)
                        {
                            rsItem.OperationFlag = 0;
                            rsItem.OperationLength = 0;
                        }
                        isReadOrWrite = !isReadOrWrite;//读写切换
                        OperationTimer.Start();//如果结束返回,则继续定时器
                    }
                }

            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.TaskClient);
            }
            finally
            {
                // Started on every path. Operation_Complete stops it when a reply arrives.
                OperationTimerTimeout.Start();
            }
        }


        /// <summary>
        /// 通信回调
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="netCallback">回调参数</param>
        /// <param name="data">返回数据</param>
        protected override void Operation_Complete(object sender, NetCallback netCallback, byte[] data)//请求完成
        {
            // Decodes the reply to the request OperationAddress sent, taking isReadOrWrite as the
            // phase of that request, then updates the matching points and moves the phase on. The
            // finally block starts OperationTimer again on every exit, including the early returns
            // for an empty or failed reply.
            try
            {
                //取消超时标签
                CancelTimeout();
                // The timeout timer stops as soon as any reply arrives, before the reply is
                // decoded, and the CancelTimeout call above has already set the system points to
                // 1.
                OperationTimerTimeout.Close();
                OperationTimerTimeout.Stop();
                if (isReadOrWrite)//如果为读操作
                {
                    int Error;
                    List<SubItem> ItemValues;
                    //判断访问对象
                    if (netCallback.StartItem.ItemType == 0)
                    {
                        // Bit replies are cut to StartItem's OperationLength. A null or empty list
                        // means an error status, a short frame or a parse failure. In that case no
                        // point changes, so the next pass picks the same StartItem again.
                        ItemValues = ReturnReadBit(data, netCallback.StartItem, out Error);
                        if (ItemValues == null || ItemValues.Count == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        ItemValues = ReturnReadByte(data, netCallback.StartItem, out Error);
                        if (ItemValues == null || ItemValues.Count == 0)
                        {
                            return;
                        }
                    }

                    if (netCallback.StartItem != null && ItemValues != null)//请求点存在
                    {
                        // Only points of the batch's address type that are still pending are
                        // matched, so a reply cannot overwrite points already finished in this
                        // phase.
                        var StartItems = ServerItems.Where(Item => Item.OperationFlag == 0 && Item.SystemFlag == false && Item.AddressType == netCallback.StartItem.AddressType).OrderBy(Item => Item.AddressType).ThenBy(Item => Item.AddressNumber);//查询所有未在当前线程中操作的变量
                        List<SubItem> items = new List<SubItem>();

                        foreach (var p in StartItems)
                        {
                            foreach (var nv in ItemValues)
                            {
                                // Each reply entry is matched by type and number, and the break
                                // below moves on to the next point after the first match.
                                if (p.AddressType == nv.AddressType && p.AddressNumber == nv.AddressNumber)//判断是否为该请求响应变量
                                {
                                    p.Value = nv.Value;
                                    p.ReadValue = nv.Value;
                                    p.ReadFlag = false;
                                    // OperationFlag 1 marks the point done for this phase. With
                                    // ReadFlag cleared, the point is read again only if it is read
                                    // by default or ReadRun flags it.
                                    p.OperationFlag = 1;
                                    var itemsValue = new SubItem();

                                    // All parts that share this point's Path are fetched, to
                                    // decide whether the path's value is complete.
                                    var listsItem = ServerItems.Where(sItem => sItem.Path == p.Path).ToList();

                                    if (listsItem != null)
                                    {
                                        // A one-part path is reported at once with its own value.
                                        if (listsItem.Count == 1)
                                        {
                                            itemsValue.Path = p.Path;
                                            itemsValue.Name = p.Name;
                                            itemsValue.Value = nv.Value;
                                            itemsValue.ReadValue = nv.Value;
                                            items.Add(itemsValue);
                                        }
                                        else if (listsItem.Where(rf => rf.ReadFlag == true).Count() == 0)
                                        {
                                            // A multi-part path is reported only once no part
                                            // still has ReadFlag set, and only while the part with
                                            // the highest PathSort is handled, so the joined value
                                            // is built once.
                                            var pSort = listsItem.Where(rsItem => rsItem.Path == p.Path).Max(pp => pp.PathSort);

                                            if (p.PathSort == pSort)
                                            {
                                                itemsValue.Path = p.Path;
                                                itemsValue.Name = p.Name;

                                                // Part values are joined from the highest PathSort
                                                // down. For a two-word path where part 0 holds 5678
                                                // and part 1 holds 1234, the value is 12345678.
                                                itemsValue.Value = string.Join("", listsItem.OrderByDescending(Itemvalue => Itemvalue.PathSort).Select(Itemvalue => Itemvalue.Value ?? ""));
                                                itemsValue.ReadValue = string.Join("", listsItem.OrderByDescending(Itemvalue => Itemvalue.PathSort).Select(Itemvalue => Itemvalue.ReadValue ?? ""));

                                                if (items.Where(rsItem => rsItem.Path == p.Path).Count() == 0)//判断是否已经添加该变量，否则添加
                                                {
                                                    items.Add(itemsValue);
                                                }
                                            }
                                        }
                                    }
                                    break;
                                }
                            }
                        }

                        // While any point is still pending for reading the phase stays on reading,
                        // and the next call sends the next batch.
                        int sItems = ServerItems.Where(rItem => rItem.OperationFlag == 0 && rItem.SystemFlag == false && (rItem.DefaultReadFlag || rItem.ReadFlag)).Count();//查询所有未操作且默认读取的变量计数
                        if (sItems > 0)//判断当前是否存在未操作的点
                        {
                        }
                        else
                        {
                            // Reading is finished. Points without WriteFlag are marked done so the
                            // write phase's completion check skips them, writable points are
                            // reopened, and all lengths are cleared.
                            foreach (var rsItem in ServerItems)
                            {
                                if (!rsItem.WriteFlag)//在变量列表中，仅仅只有读操作。如果只有单一的读操作，则继续循环
                                {
                                    rsItem.OperationFlag = 1;
                                }
                                else
                                {
                                    rsItem.OperationFlag = 0;
                                }
                                rsItem.OperationLength = 0;
                            }
                            // From here the next OperationAddress call starts the write phase.
                            isReadOrWrite = !isReadOrWrite;//读写切换
                        }
                        // Subscribers, GroupsComplete among them, get true for a read and only the
                        // paths this reply completed. Nothing is raised when no path was
                        // completed.
                        if (OperationComplete != null)
                        {
                            if (items.Count > 0)
                            {
                                OperationComplete(true, items);//线程回调
                            }
                        }
                    }
                }
                else
                {
                    int Error;
                    List<SubItem> ItemValues;
                    //判断访问对象
                    if (netCallback.StartItem.ItemType == 0)
                    {
                        // On success ReturnWriteRandomBit and ReturnWriteByte echo the points that
                        // were sent. On an error status the list is empty and nothing changes, so
                        // the same points are sent again in a later batch.
                        ItemValues = ReturnWriteRandomBit(data, netCallback, out Error);
                        if (ItemValues == null || ItemValues.Count == 0)
                        {
                            return;
                        }
                    }
                    else
                    {
                        ItemValues = ReturnWriteByte(data, netCallback, out Error);
                        if (ItemValues == null || ItemValues.Count == 0)
                        {
                            return;
                        }
                    }

                    if (netCallback.StartItem != null && ItemValues != null)//请求点存在
                    {
                        List<SubItem> items;
                        // The matching runs under lockOperation, so WriteRun cannot change
                        // WriteValue or WriteFlag between the comparison and the flag update.
                        lock (lockOperation)
                        {
                            items = new List<SubItem>();
                            var StartItems = ServerItems.Where(Item => Item.OperationFlag == 0 && Item.SystemFlag == false && Item.AddressType == netCallback.StartItem.AddressType).OrderBy(Item => Item.AddressType).ThenBy(Item => Item.AddressNumber);//查询所有未在当前线程中操作的变量
                            foreach (var p in StartItems)
                            {
                                foreach (var nv in ItemValues)
                                {
                                    if (p.AddressType == nv.AddressType && p.AddressNumber == nv.AddressNumber)//判断是否为该请求响应变量
                                    {
                                        // A value that WriteRun set while this one was in
                                        // flight keeps its WriteFlag for the next write phase.
                                        if (Equals(p.WriteValue, nv.WriteValue))
                                        {
                                            p.WriteFlag = false;
                                        }
                                        p.OperationFlag = 1;
                                        var itemsValue = new SubItem();
                                        var listsItem = ServerItems.Where(sItem => sItem.Path == p.Path).ToList();
                                        if (listsItem != null)
                                        {
                                            // A one-part path is reported with only its Path and
                                            // Name, since write results carry no value.
                                            if (listsItem.Count() == 1)
                                            {
                                                itemsValue.Path = p.Path;
                                                itemsValue.Name = p.Name;
                                                items.Add(itemsValue);
                                            }
                                            else if (listsItem.Where(rf => rf.WriteFlag == true).Count() == 0)
                                            {
                                                // A multi-part path is reported once no part still
                                                // has WriteFlag set and its highest PathSort part is
                                                // reached, so a half-written value is not reported
                                                // as done.
                                                var pSort = listsItem.Where(rsItem => rsItem.Path == p.Path).Max(pp => pp.PathSort);
                                                if (p.PathSort == pSort)
                                                {
                                                    itemsValue.Path = p.Path;
                                                    itemsValue.Name = p.Name;
                                                    if (items.Where(rsItem => rsItem.Path == p.Path).Count() == 0)//判断是否已经添加该变量，否则添加
                                                    {
                                                        items.Add(itemsValue);
                                                    }
                                                }
                                            }
                                        }

                                        break;
                                    }
                                }
                            }
                        }
                        // This counts every non-system point with OperationFlag 0. After a read
                        // phase that ended in this method, read-only points already have
                        // OperationFlag 1, so only the unwritten writable points keep the phase on
                        // writing.
                        int sItems = ServerItems.Where(wItem => wItem.OperationFlag == 0 && wItem.SystemFlag == false).Count();//查询是否存在未操作的点
                        if (sItems > 0)//存在返回true
                        {
                        }
                        else//不存在向设备写入数值,并复位线程计数器
                        {
                            // All points are reopened, and the phase returns to reading.
                            foreach (var rsItem in ServerItems)
                            {
                                rsItem.OperationFlag = 0;
                                rsItem.OperationLength = 0;
                            }
                            isReadOrWrite = !isReadOrWrite;//读写切换
                        }
                        // Raised with false, so subscribers can tell write confirmations apart
                        // from read values.
                        if (OperationComplete != null)
                        {
                            if (items.Count > 0)
                            {
                                OperationComplete(false, items);//线程回调
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.TaskClient);
            }
            finally
            {
                //继续循环驱动
                OperationTimer.Start();
            }
        }
        /// <summary>
        /// 超时处理
        /// </summary>
        protected override void OperationAddressTimeout()
        {
            // Handles a request that got no reply. Every point is reopened, system points drop to
            // 0, and setting isReadOrWrite to true drops any half-done write phase. Points whose
            // write went unanswered keep their WriteFlag and are written after the next read
            // phase.
            try
            {
                List<SubItem> items = new List<SubItem>();
                foreach (var item in ServerItems)
                {
                    item.OperationFlag = 0;
                    item.OperationLength = 0;

                    if (item.SystemFlag == true)
                    {
                        // A system point is lowered and reported only when it was 1 or unset. A
                        // point already at 0 is left alone, so repeated timeouts raise no further
                        // events for it.
                        if (item.Value == null || item.Value.ToString() == "1")
                        {
                            item.Value = 0;
                            item.ReadValue = 0;

                            var systemItem = new SubItem();

                            systemItem.Path = item.Path;
                            systemItem.ReadValue = 0;
                            systemItem.Value = 0;
                            items.Add(systemItem);

                            if (OperationComplete != null)//线程回调
                            {
                                OperationComplete(true, items);//线程回调
                            }
                        }
                    }
                }

                isReadOrWrite = true;
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.CodesysItems, "", ServerItem.Name);
            }
            finally
            {
                // OperationTimer is started again so polling resumes after the timeout.
                OperationTimer.Start();
            }
        }

        /// <summary>
        /// 取消超时
        /// </summary>
        protected override void CancelTimeout()
        {
            // Sets every system point to 1 when a reply arrives. An event is raised only on a
            // change from 0 or unset, so steady traffic does not raise it again; a point that
            // holds any other value is set to 1 without an event.
            try
            {
                var sItems = ServerItems.Where(Item => Item.SystemFlag == true);
                foreach (var item in sItems)
                {
                    if (item.Value == null || item.Value.ToString() == "0")
                    {
                        item.Value = 1;
                        item.ReadValue = 1;
                        List<SubItem> items = new List<SubItem>();

                        var systemItem = new SubItem();

                        systemItem.Path = item.Path;
                        systemItem.ReadValue = 1;
                        systemItem.Value = 1;
                        items.Add(systemItem);

                        if (OperationComplete != null)//线程回调
                        {
                            OperationComplete(true, items);//线程回调
                        }
                    }
                    else
                    {
                        item.Value = 1;
                        item.ReadValue = 1;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.CodesysItems, "", ServerItem.Name);
            }
        }
        /// <summary>
        /// 标记需要读取的变量
        /// </summary>
        /// <param name="ItemValues"></param>
        public override void ReadRun(List<SubItem> ItemValues)
        {
            // Only sets ReadFlag; the read itself happens when a later read phase reaches the
            // point. Paths with no matching point are ignored.
            try
            {
                if (ItemValues != null)
                {
                    lock (lockOperation)
                    {
                        foreach (var iv in ItemValues)
                        {
                            foreach (var item in ServerItems)
                            {
                                // Matching is by Path alone, so for a two-word item the first part
                                // the loop meets gets the flag.
                                if (iv.Path == item.Path)
                                {
                                    item.ReadFlag = true;
                                    break;
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.CodesysItems, "", ServerItem.Name);
            }
        }
        /// <summary>
        /// 写单一数据
        /// </summary>
        /// <param name="ItemValues"></param>
        public override void WriteRun(List<SubItem> ItemValues)
        {
            // Stages values for the next write phase by giving the matching points a WriteValue
            // and a WriteFlag; OperationAddress sends them later. A null value on a word point
            // stages nothing.
            try
            {
                if (ItemValues != null)
                {
                    lock (lockOperation)
                    {
                        foreach (var iv in ItemValues)
                        {
                            foreach (var item in ServerItems)
                            {
                                // Only the PathSort 0 part is matched here. STRING and INT32
                                // values then reach the other parts through their shared Path.
                                if (iv.Path == item.Path && item.PathSort == 0)//根据地址查询该变量
                                {
                                    //获取结果值
                                    if (item.ItemByte == 0)//如果为位变量
                                    {

                                        int Value = 0;
                                        var Flag = Int32.TryParse((iv.Value??"0").ToString(), out Value);
                                        bool boolValue = false;
                                        // A bit takes 1 or 0. Boolean text decides first, then any
                                        // nonzero integer gives 1, and anything else gives 0. So
                                        // True gives 1, 5 gives 1, 0 gives 0 and abc gives 0.
                                        var cnv = Boolean.TryParse((iv.Value ?? "false").ToString(),out boolValue)?boolValue ? 1 : 0 : Flag ? Convert.ToBoolean(Value) == true ? 1 : 0 : 0;
                                        item.WriteValue = cnv;
                                        item.WriteFlag = true;
                                    }
                                    else
                                    {
                                        if (iv.Value != null)
                                        {
                                            // The branch follows the value's runtime type name. An
                                            // Int32 12 is split as a number, while the text 12 is
                                            // sent as the ASCII codes 3132. Other types, such as
                                            // Int64 or Double, stage nothing.
                                            switch (iv.Value.GetType().Name.ToUpper())
                                            {
                                                case "STRING":
                                                    {
                                                        string Value = (iv.Value == null ? "0" : iv.Value).ToString();
                                                        // Each character becomes two hex digits of its ASCII
                                                        // code, and each group of four digits fills one word
                                                        // in PathSort order. AB gives 4142 for part 0. Parts
                                                        // beyond the end of the text keep their old
                                                        // WriteValue and WriteFlag.
                                                        byte[] binaryString = new System.Text.ASCIIEncoding().GetBytes(Value);  //编码
                                                        System.Text.StringBuilder result = new System.Text.StringBuilder();
                                                        for (int ii = 0; ii < binaryString.Length; ii++)
                                                        {
                                                            result.AppendFormat("{0:X2}", binaryString[ii]);
                                                        }
                                                        // The format call builds the pattern \w{4}, which
                                                        // splits the hex text into four-digit groups.
                                                        var asciiMatches = Regex.Matches(result.ToString(), string.Format(@"\w{1}{0}{2}", 4, "{", "}")).Cast<Match>().ToArray();

                                                        var words = ServerItems.Where(sItem => sItem.Path == iv.Path).OrderBy(sItem => sItem.PathSort).ToList();
                                                        if (words != null)
                                                        {
                                                            for (int e = 0; e < words.Count; e++)
                                                            {
                                                                if (asciiMatches.Count() > e)
                                                                {
                                                                    // The stored value is the Match itself;
                                                                    // BuildWriteByte calls ToString on it, which yields
                                                                    // the four digits.
                                                                    words[e].WriteValue = asciiMatches[e];
                                                                    words[e].WriteFlag = true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    break;
                                                case "INT32":
                                                    {

                                                        string Value = iv.Value == null ? "0" : iv.Value.ToString();
                                                        int intValue = 0;
                                                        // X8 gives eight digits in two's complement, so -1
                                                        // becomes FFFFFFFF and splits into FFFF and FFFF.
                                                        string HexValue = Int32.TryParse(Value, out intValue) ? intValue.ToString("X8") : "00000000";

                                                        var intMatches = Regex.Matches(HexValue, string.Format(@"\w{1}{0}{2}", 4, "{", "}")).Cast<Match>().ToArray();

                                                        // The parts are ordered by PathSort and take the
                                                        // 4-digit groups from the last, so the last four
                                                        // digits go to part 0 and the first four to part 1.
                                                        // For 0x12345678, part 0 gets "5678" and part 1 gets
                                                        // "1234", which matches the order used when reads
                                                        // are joined. A single word gets the last four.
                                                        var words = ServerItems.Where(sItem => sItem.Path == iv.Path).OrderBy(sItem => sItem.PathSort).ToList();
                                                        if (words != null)
                                                        {
                                                            for (int ii = 0; ii < words.Count; ii++)
                                                            {
                                                                if (intMatches.Count() > ii)
                                                                {
                                                                    words[ii].WriteValue = intMatches[intMatches.Length - 1 - ii];
                                                                    words[ii].WriteFlag = true;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    break;
                                                case "INT16":
                                                    {
                                                        string Value = iv.Value == null ? "0" : iv.Value.ToString();
                                                        short shortValue = 0;
                                                        // An INT16 value goes to the PathSort 0 point only,
                                                        // as four hex digits; -2 becomes FFFE.
                                                        item.WriteValue = Int16.TryParse(Value, out shortValue) ? shortValue.ToString("X4") : "0000";
                                                        item.WriteFlag = true;
                                                    }
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }


                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.CodesysItems, "", ServerItem.Name);
            }
        }


        /// <summary>
        /// 创建读位数据
        /// </summary>
        /// <param name="netServer"></param>
        /// <param name="StartItem"></param>
        /// <returns></returns>
        private byte[] BuildReadBit(NetServer netServer, SubItem StartItem, out int Length)
        {
            // Sizes a bit read from StartItem and builds the request: the fixed header, the start
            // address as three bytes low first, one type byte from QSoftElementEnum, and a
            // two-byte point count. An AddressType missing from QSoftElementEnum throws in
            // Enum.Parse, and the catch then returns an empty frame with Length 2.
            try
            {
                //长度计算
                if (StartItem.AddressType == "X" || StartItem.AddressType == "Y")
                {
                    // A run is 256 points while start + 256 stays below the limit; otherwise it
                    // ends at the bound. For X1900, 2156 is not below 2047, so the length is 2048
                    // - 1900 = 148.
                    if (StartItem.AddressNumber + 256 < 2047)
                    {
                        StartItem.OperationLength = 256;
                    }
                    else
                    {
                        StartItem.OperationLength = 2048 - StartItem.AddressNumber;
                    }
                }
                else if (StartItem.AddressType == "L"|| StartItem.AddressType == "S")
                {
                    // L and S runs end at 8192.
                    if (StartItem.AddressNumber + 256 < 8191)
                    {
                        StartItem.OperationLength = 256;
                    }
                    else
                    {
                        StartItem.OperationLength = 8192 - StartItem.AddressNumber;
                    }
                }
                else if (StartItem.AddressType == "M")
                {
                    // M numbers 8192 through 8999 get length 0. From 9000 a run ends at 9216, so
                    // M9100 reads 116 points.
                    if(StartItem.AddressNumber > 8191)
                    {
                        if (StartItem.AddressNumber < 9000)
                        {
                            StartItem.OperationLength = 0;
                        }
                        else if (StartItem.AddressNumber + 256 < 9216 - 1)
                        {
                            StartItem.OperationLength = 256;
                        }
                        else
                        {
                            StartItem.OperationLength = 9216 - StartItem.AddressNumber;
                        }
                    }
                    else if (StartItem.AddressNumber + 256 < 8191)
                    {
                        StartItem.OperationLength = 256;
                    }
                    else
                    {
                        StartItem.OperationLength = 8192 - StartItem.AddressNumber;
                    }
                }
                else if (StartItem.AddressType == "F" || StartItem.AddressType == "TS" || StartItem.AddressType == "TC")
                {
                    // F, TS and TC runs end at 2048.
                    if (StartItem.AddressNumber + 256 < 2047)
                    {
                        StartItem.OperationLength = 256;
                    }
                    else
                    {
                        StartItem.OperationLength = 2048 - StartItem.AddressNumber;
                    }
                }
                else if (StartItem.AddressType == "CC" || StartItem.AddressType == "CS")
                {
                    // CC and CS runs end at 1024, so CC1000 reads 24 points.
                    if (StartItem.AddressNumber + 256 < 1023)
                    {
                        StartItem.OperationLength = 256;
                    }
                    else
                    {
                        StartItem.OperationLength = 1024 - StartItem.AddressNumber;
                    }
                }
                else if(StartItem.AddressType =="B")
                {
                    // B runs end at 4096.
                    if(StartItem.AddressNumber + 256 < 4095)
                    {
                        StartItem.OperationLength = 256;
                    }
                    else
                    {
                        StartItem.OperationLength = 4096 - StartItem.AddressNumber;
                    }
                }
                else
                {
                    // Any other type reads 0 points.
                    StartItem.OperationLength = 0;
                }

                //创建命令字符
                byte[] commandHalf = new byte[] { 0x50, 0x00, 0x00, 0xff, 0xff, 0x03,
                                                  0x00, 0x0C, 0x00, 0x10, 0x00, 0x01 , 0x04 , 0x01 , 0x00};
                //获取启始地址
                string hexAddress = Convert.ToString(StartItem.AddressNumber, 16).PadLeft(6, '0');

                // The start number becomes six hex digits, split into pairs by the pattern \w{2},
                // then reversed. For 300 the text is 00012c, the bytes are 00 01 2C, and after the
                // reverse they are 2C 01 00.
                var HexAddressMatches = Regex.Matches(hexAddress, String.Format(@"\w{1}{0}{2}", 2, "{", "}")).Cast<Match>().ToArray();//结果转字节数组
                byte[] HexAddress = new byte[HexAddressMatches.Length];
                for (int i = 0; i < HexAddressMatches.Length; i++)
                {
                    HexAddress[i] = Convert.ToByte(Convert.ToInt32(HexAddressMatches[i].ToString(), 16));
                }
                Array.Reverse(HexAddress);//高低位互转

                //转换类型
                int ItemType = (int)Enum.Parse(typeof(QSoftElementEnum), StartItem.AddressType);
                // Only the low byte of the enum value is sent.
                byte ItemTypeValue = (byte)ItemType;

                // The count passes through short and BitConverter, so it takes two bytes in host
                // byte order, low byte first on little-endian machines; 256 gives 00 01.
                byte[] lengths = BitConverter.GetBytes((short.Parse(StartItem.OperationLength.ToString())));//获取长度字节数组

                // The frame is 15 header bytes, 3 address bytes, 1 type byte and 2 count bytes, 21
                // bytes in all.
                byte[] commands = new byte[commandHalf.Length + HexAddress.Length + 1 + lengths.Length];//创建结果字节数组
                commandHalf.CopyTo(commands, 0);
                HexAddress.CopyTo(commands, commandHalf.Length);//复加地址
                commands[commandHalf.Length + HexAddress.Length] = ItemTypeValue;//复加类型
                lengths.CopyTo(commands, commandHalf.Length + HexAddress.Length + 1);//复加长度
                // Length is half the point count rounded up, plus 11: 256 bits give 139 and 5 bits
                // give 14. OperationAddress puts it in the callback.
                Length = (int)Math.Ceiling((double)(StartItem.OperationLength) / 2) + 11;
                return commands;
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.CodesysItems);
                Length = 2;
                return new byte[0];
            }
        }

        /// <summary>
        /// 处理位数据
        /// </summary>
        /// <param name="recdata"></param>
        /// <returns></returns>
        private List<SubItem> ReturnReadBit(byte[] recdata, SubItem StartItem, out int Errors)
        {
            // Turns a bit-read reply into one SubItem per point. A reply of 11 bytes or fewer, or
            // one with a nonzero byte at index 9 or 10, gives an empty list and Errors 100. An
            // exception gives null and Errors 0, and in each of these cases Operation_Complete
            // returns without changes.
            try
            {
                List<SubItem> addressValues = new List<SubItem>();
                if (recdata.Length > 11)
                {
                    if (recdata[9] == 0x00 && recdata[10] == 0x00)
                    {
                        Errors = 0;
                        // Bytes from index 11 on become hex text with no dashes, and each hex
                        // digit is taken as one point, two per byte, in line with the half-count
                        // Length in BuildReadBit. Reply bytes 10 01 give 1, 0, 0, 1 for four
                        // points from StartItem.
                        string CommandString = Regex.Replace(BitConverter.ToString(recdata, 11), "-", "");

                        for (int i = 0; i < CommandString.Length; i++)
                        {
                            // Digits beyond OperationLength are dropped, which removes the extra
                            // digit when an odd number of points was read.
                            if (StartItem.OperationLength > i)
                            {
                                var Item = new SubItem();
                                Item.AddressType = StartItem.AddressType;
                                Item.AddressNumber = StartItem.AddressNumber+i;
                                Item.Address = Item.AddressType + Item.AddressNumber.ToString().PadLeft(5, '0');
                                // Value is the digit as a char, such as '1', not a number.
                                Item.Value = CommandString[i];
                                addressValues.Add(Item);
                            }
                        }
                    }
                    else
                    {
                        Errors = 100;
                    }
                }
                else
                {
                    Errors = 100;
                }
                return addressValues;
            }
            catch (Exception ex)
            {
                Errors = 0;
                Log.GetIns().WriteErrorLog(ex, Log.LogType.CodesysItems);
                return null;
            }
        }

        /// <summary>
        /// 创建读字节数据
        /// </summary>
        /// <param name="netServer"></param>
        /// <param name="StartItem"></param>
        /// <returns></returns>
        byte[] BuildReadByte(NetServer netServer, SubItem StartItem, out int Length)
        {
            // Same frame layout as BuildReadBit, with up to 64 words a run; of the header bytes
            // only the one at index 13 differs.
            try
            {
                //长度计算
                if (StartItem.AddressType == "D")
                {
                    // D numbers 8192 through 8999 get length 0, and from 9000 a run ends at 9256.
                    // Below 8192 a run ends at 8192, so D8150 reads 8192 - 8150 = 42 words.
                    if (StartItem.AddressNumber > 8191)
                    {
                        if (StartItem.AddressNumber < 9000)
                        {
                            StartItem.OperationLength = 0;
                        }
                        else if (StartItem.AddressNumber + 64 < 9256 - 1)
                        {
                            StartItem.OperationLength = 64;
                        }
                        else
                        {
                            StartItem.OperationLength =9256 - StartItem.AddressNumber;
                        }
                    }
                    else if (StartItem.AddressNumber + 64 < 8191)
                    {
                        StartItem.OperationLength = 64;
                    }
                    else
                    {
                        StartItem.OperationLength = 8192 - StartItem.AddressNumber;
                    }
                }
                else if (StartItem.AddressType == "R" || StartItem.AddressType == "W")
                {
                    // R and W runs end at 8192.
                    if (StartItem.AddressNumber + 64 < 8191)
                    {
                        StartItem.OperationLength = 64;
                    }
                    else
                    {
                        StartItem.OperationLength = 8192 - StartItem.AddressNumber;
                    }
                }
                else if (StartItem.AddressType == "ZR")
                {
                    // ZR runs end at 524288, so ZR524280 reads 8 words.
                    if (StartItem.AddressNumber + 64 < 524287)
                    {
                        StartItem.OperationLength = 64;
                    }
                    else
                    {
                        StartItem.OperationLength = 524288 - StartItem.AddressNumber;
                    }
                }
                else if(StartItem.AddressType == "TN")
                {
                    // TN runs end at 2048.
                    if(StartItem.AddressNumber + 64 < 2047)
                    {
                        StartItem.OperationLength = 64;
                    }
                    else
                    {
                        StartItem.OperationLength = 2048 - StartItem.AddressNumber;
                    }
                }
                else if(StartItem.AddressType == "CN")
                {
                    // CN runs end at 1024.
                    if(StartItem.AddressNumber + 64 < 1023)
                    {
                        StartItem.OperationLength = 64;
                    }
                    else
                    {
                        StartItem.OperationLength = 1024 - StartItem.AddressNumber;
                    }
                }
                else
                {
                    // Any other type reads 0 words.
                    StartItem.OperationLength = 0;
                }

                //创建命令字符
                byte[] commandHalf = new byte[] { 0x50, 0x00, 0x00, 0xff, 0xff, 0x03,
                                                  0x00, 0x0C, 0x00, 0x10, 0x00, 0x01 , 0x04 , 0x00 , 0x00};
                //获取启始地址
                string hexAddress = Convert.ToString(StartItem.AddressNumber, 16).PadLeft(6, '0');
               
                var HexAddressMatches = Regex.Matches(hexAddress, String.Format(@"\w{1}{0}{2}", 2, "{", "}")).Cast<Match>().ToArray();
                byte[] HexAddress = new byte[HexAddressMatches.Length];
                for (int i = 0; i < HexAddressMatches.Length; i++)
                {
                    HexAddress[i] = Convert.ToByte(Convert.ToInt32(HexAddressMatches[i].ToString(), 16));
                }
                // Reversed as in BuildReadBit, so the address goes low byte first.
                Array.Reverse(HexAddress);

                //转换类型
                int ItemType = (int)Enum.Parse(typeof(QSoftElementEnum), StartItem.AddressType);
                byte ItemTypeValue = (byte)ItemType;

                byte[] lengths = BitConverter.GetBytes((short.Parse(StartItem.OperationLength.ToString())));

                byte[] commands = new byte[commandHalf.Length + HexAddress.Length + 1 + lengths.Length];
                commandHalf.CopyTo(commands, 0);
                HexAddress.CopyTo(commands, commandHalf.Length);
                commands[commandHalf.Length + HexAddress.Length] = ItemTypeValue;
                lengths.CopyTo(commands, commandHalf.Length + HexAddress.Length + 1);
                // Length is two bytes a word plus 11, so a 64-word run gives 139.
                Length = StartItem.OperationLength *2 + 11;
                return commands;
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.CodesysItems);
                Length = 2;
                return new byte[0];
            }
        }

        /// <summary>
        /// 处理字数据
        /// </summary>
        /// <param name="recdata"></param>
        /// <returns></returns>
        private List<SubItem> ReturnReadByte(byte[] recdata, SubItem StartItem, out int Errors)
        {
            // Turns a word-read reply into one SubItem per four hex digits, at consecutive numbers
            // from StartItem. The status and error rules are those of ReturnReadBit, and
            // OperationLength is not used here.
            try
            {
                List<SubItem> addressValues = new List<SubItem>();
                if (recdata.Length > 11)
                {
                    if (recdata[9] == 0x00 && recdata[10] == 0x00)
                    {
                        Errors = 0;
                        string CommandString = Regex.Replace(BitConverter.ToString(recdata, 11), "-", "");
                        // The pattern \w{4} splits the hex text into one group per two-byte word.
                        var Matches = Regex.Matches(CommandString, String.Format(@"\w{1}{0}{2}", 4, "{", "}")).Cast<Match>().ToArray();

                        for (int i = 0; i < Matches.Length; i++)
                        {
                            var Item = new SubItem();
                            Item.AddressType = StartItem.AddressType;
                            Item.AddressNumber = StartItem.AddressNumber + i;
                            Item.Address = Item.AddressType + Item.AddressNumber.ToString().PadLeft(5, '0');
                            // Each group is parsed as a number and written back through
                            // BitConverter, which swaps the bytes on little-endian hosts. Reply
                            // bytes 78 56 give the group 7856 and the value 5678, high byte first.
                            byte[] Bytes = BitConverter.GetBytes(Convert.ToUInt16(Matches[i].ToString(), 16));
                            Item.Value = Regex.Replace(BitConverter.ToString(Bytes), "-", "");
                            addressValues.Add(Item);
                        }
                    }
                    else
                    {
                        Errors = 100;
                    }
                }
                else
                {
                    Errors = 100;
                }
                return addressValues;
            }
            catch (Exception ex)
            {
                Errors = 0;
                Log.GetIns().WriteErrorLog(ex, Log.LogType.CodesysItems);
                return null;
            }
        }


        /// <summary>
        /// 构建任意读写位
        /// </summary>
        /// <param name="netServer"></param>
        /// <param name="netCallBack"></param>
        /// <returns></returns>
        private byte[] BuildWriteRandomBit(NetServer netServer, NetCallback netCallBack, out int Length)
        {
            // Builds one frame that writes separate bits: the fixed head, a two-byte length, a
            // six-byte command block, a one-byte count, then five bytes per point. The length
            // field is the count times 5 plus 7, covering the command block, the count byte and
            // the entries; three points give 22 and a 31-byte frame.
            try
            {
                //命令
                byte[] command = new byte[] { 0x50, 0x00, 0x00,
                                              0xff, 0xff, 0x03, 0x00};
                byte[] commandZ = new byte[] { 0x10, 0x00, 0x02,0x14,01,0x00};

                List<byte> commandList1 = new List<byte>();
                //获取总长度
                byte[] lengths = BitConverter.GetBytes((short.Parse((netCallBack.ItemValues.Count * 5 + 7).ToString())));

                //第一部分
                commandList1.AddRange(command);
                commandList1.AddRange(lengths);
                commandList1.AddRange(commandZ);

                //获取数据个数
                byte countLength = (byte)netCallBack.ItemValues.Count;
                //获取值
                List<byte> commandList2 = new List<byte>();
                foreach (var item in netCallBack.ItemValues)
                {
                    //获取地址字符
                    string hexAddress = Convert.ToString(item.AddressNumber, 16).PadLeft(6, '0');

                    var HexAddressMatches = Regex.Matches(hexAddress, String.Format(@"\w{1}{0}{2}", 2, "{", "}")).Cast<Match>().ToArray();//结果转字节数组
                    byte[] HexAddress = new byte[HexAddressMatches.Length];
                    for (int i = 0; i < HexAddressMatches.Length; i++)
                    {
                        HexAddress[i] = Convert.ToByte(Convert.ToInt32(HexAddressMatches[i].ToString(), 16));
                    }
                    Array.Reverse(HexAddress);//高低位互转

                    //转换类型
                    int ItemType = (int)Enum.Parse(typeof(QSoftElementEnum), item.AddressType);
                    byte ItemTypeValue = (byte)ItemType;

                    //转换值
                    byte ItemValue = (byte)Convert.ToInt32(item.Value.ToString(), 16);

                    // Each entry is three address bytes low first, the type byte and the value
                    // byte; the value is the 0 or 1 from OperationAddress, read as hex.
                    commandList2.AddRange(HexAddress);
                    commandList2.Add(ItemTypeValue);
                    commandList2.Add(ItemValue);
                }

                byte[] commands = new byte[commandList1.Count + 1 + commandList2.Count];
                commandList1.CopyTo(commands, 0);
                commands[commandList1.Count] = countLength;
                commandList2.CopyTo(commands, commandList1.Count + 1);

                // Length is fixed at 11 for this request, whatever the count.
                Length = 11;
                return commands;
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.CodesysItems);
                Length = 2;
                return new byte[0];
            }
        }

        /// <summary>
        ///  获取写位响应以及状态
        /// </summary>
        /// <param name="recdata"></param>
        /// <returns></returns>
        private List<SubItem> ReturnWriteRandomBit(byte[] recdata, NetCallback netCallBack, out int Errors)
        {
            // A reply of at least 11 bytes with zeros at index 9 and 10 gives every sent point
            // back with its address and the WriteValue that was sent, so Operation_Complete can
            // match it and check whether WriteRun changed the value since. Otherwise the list is
            // empty and Errors is 100; an exception gives null.
            try
            {
                List<SubItem> items = new List<SubItem>();
                if (recdata.Length >= 11)
                {
                    if (recdata[9] == 0x00 && recdata[10] == 0x00)
                    {
                        Errors = 0;
                        for (int i = 0; i < netCallBack.ItemValues.Count; i++)
                        {
                            var Item = new SubItem();
                            Item.AddressType = netCallBack.ItemValues[i].AddressType;
                            Item.AddressNumber = netCallBack.ItemValues[i].AddressNumber;
                            Item.Address = Item.AddressType + Item.AddressNumber.ToString().PadLeft(5, '0');
                            Item.WriteValue = netCallBack.ItemValues[i].WriteValue;
                            items.Add(Item);
                        }
                    }
                    else
                    {
                        Errors = 100;
                    }
                }
                else
                {
                    Errors = 100;
                }
                return items;
            }
            catch (Exception ex)
            {
                Errors = 0;
                Log.GetIns().WriteErrorLog(ex, Log.LogType.CodesysItems);
                return null;
            }
        }



        /// <summary>
        /// 构建写入多个地址
        /// </summary>
        /// <param name="netServer"></param>
        /// <param name="netCallBack"></param>
        /// <returns></returns>
        byte[] BuildWriteByte(NetServer netServer, NetCallback netCallBack, out int Length)
        {
            // Builds one frame that writes a run of consecutive words: the fixed head, a two-byte
            // length, a six-byte command block, three address bytes low first, a type byte, a
            // two-byte count, then two bytes per word. The length field is the count times 2 plus
            // 12, covering everything after it; 3 words give 18 and a 27-byte frame.
            try
            {
                //创建命令字符
                byte[] command = new byte[] { 0x50, 0x00, 0x00,
                                              0xff, 0xff,0x03, 0x00};

                byte[] commandZ = new byte[] { 0x10, 0x00, 0x01, 0x14, 0x00, 0x00 };


                List<byte> commandList1 = new List<byte>();
                //获取总长度
                byte[] lengths = BitConverter.GetBytes((short.Parse((netCallBack.ItemValues.Count * 2 + 12).ToString())));

                //第一部分
                commandList1.AddRange(command);
                commandList1.AddRange(lengths);
                commandList1.AddRange(commandZ);

                // The count takes two bytes in host byte order, so 3 gives 03 00 on little-endian
                // machines.
                byte[] countLength = BitConverter.GetBytes(short.Parse((netCallBack.ItemValues.Count).ToString()));

                //获取地址字符
                string hexAddress = Convert.ToString(StartItem.AddressNumber, 16).PadLeft(6, '0');
                // Address and type come from the StartItem field, which OperationAddress set to
                // the first word of this run just before the call.
                var HexAddressMatches = Regex.Matches(hexAddress, String.Format(@"\w{1}{0}{2}", 2, "{", "}")).Cast<Match>().ToArray();//结果转字节数组
                byte[] HexAddress = new byte[HexAddressMatches.Length];
                for (int i = 0; i < HexAddressMatches.Length; i++)
                {
                    HexAddress[i] = Convert.ToByte(Convert.ToInt32(HexAddressMatches[i].ToString(), 16));
                }
                Array.Reverse(HexAddress);//高低位互转

                //转换类型
                int ItemType = (int)Enum.Parse(typeof(QSoftElementEnum), StartItem.AddressType);
                byte ItemTypeValue = (byte)ItemType;

                //转换值
                string[] itemValues = netCallBack.ItemValues.Select(v => v.Value.ToString()).ToArray();
                // Each value text is parsed as hex into a 16-bit number and packed in host byte
                // order. 1234 gives 34 12, and FFFF parses to -1 and packs as FF FF.
                List<byte> commandList2 = new List<byte>();
                for (int i = 0; i < itemValues.Length; i++)
                {
                    // Every type, CN included, is packed as two bytes a value, as the length
                    // field above counts them.
                    byte[] ItemValue = BitConverter.GetBytes(Convert.ToInt16(itemValues[i], 16));
                    commandList2.AddRange(ItemValue);
                }

                byte[] commands = new byte[commandList1.Count + HexAddress.Length + 1 + countLength.Length + commandList2.Count];
                commandList1.CopyTo(commands, 0);
                HexAddress.CopyTo(commands, commandList1.Count);
                commands[commandList1.Count + HexAddress.Length] = ItemTypeValue;
                countLength.CopyTo(commands, commandList1.Count + HexAddress.Length + 1);
                commandList2.CopyTo(commands, commandList1.Count + HexAddress.Length + 1 + countLength.Length);

                // As for bit writes, Length is 11.
                Length = 11;
                return commands;
            }
            catch (Exception ex)
            {
                Log.GetIns().WriteErrorLog(ex, Log.LogType.CodesysItems);
                Length = 2;
                return new byte[0];
            }
        }

        /// <summary>
        /// 获取写字响应以及状态
        /// </summary>
        /// <param name="recdata"></param>
        /// <returns></returns>
        private List<SubItem> ReturnWriteByte(byte[] recdata,NetCallback netCallBack, out int Errors)
        {
            // Same rules as ReturnWriteRandomBit, for word batches. Success gives back each sent
            // word with its WriteValue, an error status or short reply gives an empty list and
            // Errors 100, and an exception gives null with Errors 0.
            try
            {
                List<SubItem> items = new List<SubItem>();
                if (recdata.Length >= 11)
                {
                    if (recdata[9] == 0x00 && recdata[10] == 0x00)
                    {
                        Errors = 0;
                        for (int i = 0; i < netCallBack.ItemValues.Count; i++)
                        {
                            var Item = new SubItem();
                            Item.AddressType = netCallBack.ItemValues[i].AddressType;
                            Item.AddressNumber = netCallBack.ItemValues[i].AddressNumber;
                            Item.Address = Item.AddressType + Item.AddressNumber.ToString().PadLeft(5, '0');
                            Item.WriteValue = netCallBack.ItemValues[i].WriteValue;
                            items.Add(Item);
                        }
                    }
                    else
                    {
                        Errors = 100;
                    }
                }
                else
                {
                    Errors = 100;
                }
                return items;
            }
            catch (Exception ex)
            {
                Errors = 0;
                Log.GetIns().WriteErrorLog(ex, Log.LogType.CodesysItems);
                return null;
            }
        }
    }
}
