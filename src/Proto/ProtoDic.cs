/*
 * Keeps two fixed two-way tables between integer message ids and message types, one for received
 * messages and one for sent messages, and answers lookups in either direction. Each table is a
 * pair of parallel lists filled once by the static constructor, so an id and its type are linked
 * only by sharing the same list position. Every member is static: the runtime runs the static
 * constructor before the class is first used, and after that the lists are only read. The Contain
 * methods report membership, while the Get methods assume membership and throw when it is missing,
 * so a caller unsure of an id or type should test first.
 */
using System.Collections.Generic;
namespace Proto{
    /// <summary>
    /// All state lives in the four static lists below. An instance made through the public
    /// constructor carries nothing of its own, and every lookup goes through the class name.
    /// </summary>
    public class ProtoDic{
        /// <summary>
        /// _protoRecId and _protoRecType together form the receive table: _protoRecId[i] is the id
        /// of the type at _protoRecType[i]. Both lists must keep the same length and order, because
        /// adding an id without adding its type at the same position shifts every later pairing.
        /// For example, 35 is at position 0 of the ids and m_35_toc is at position 0 of the types,
        /// so GetProtoTypeByRecProtoId(35) yields typeof(MyProto.m_35_toc).
        /// </summary>
        private static List<int> _protoRecId;
        private static List<System.Type> _protoRecType;
        /// <summary>
        /// _protoSendId and _protoSendType form the send table with the same positional pairing.
        /// They are kept apart from the receive table because one id can appear in both tables with
        /// a different type each time. For example, 40 maps to m_40_toc in the receive table and to
        /// m_40_tos in the send table.
        /// </summary>
        private static List<int> _protoSendId;
        private static List<System.Type> _protoSendType;

        /// <summary>
        /// Empty, because nothing is stored per instance. By the time any instance exists, the
        /// runtime has already run the static constructor, so creating an object never changes the
        /// tables.
        /// </summary>
        public ProtoDic(){
        }

        /// <summary>
        /// Finds the id by a linear IndexOf scan of _protoSendId and reads the type at the same
        /// position, so the cost grows with the table length. Example: 40 is at position 0 of the
        /// send ids, so the result is the entry at position 0 of the send types,
        /// typeof(MyProto.m_40_tos). An id not in the table makes IndexOf return -1, and indexing
        /// with -1 throws ArgumentOutOfRangeException rather than returning null. Call
        /// ContainSendProtoId first when the id comes from outside.
        /// </summary>
        public static System.Type GetProtoTypeBySendProtoId(int protoId){
            int index = _protoSendId.IndexOf(protoId);
            return _protoSendType[index];
        }

        /// <summary>
        /// This is the reverse of the lookup above: it locates the type in _protoSendType and
        /// returns the id at that position. Types compare by Type equality, so only the exact
        /// listed type matches. A derived type, a receive type or null gives -1, and the indexer
        /// then throws ArgumentOutOfRangeException. Example: typeof(MyProto.m_778_tos) sits where
        /// the send ids hold 778. That is the same id RequestAlmsInfoMsg passes to setActionId for
        /// the message it builds from that type.
        /// </summary>
        public static int GetProtoIdBySendProtoType(System.Type type){
            int index = _protoSendType.IndexOf(type);
            return _protoSendId[index];
        }

        /// <summary>
        /// Runs the same lookup against the receive table instead. An id found only in the send
        /// table, such as 265, is absent here and throws. An id found in both tables, such as 40,
        /// resolves here to m_40_toc, never to m_40_tos.
        /// </summary>
        public static System.Type GetProtoTypeByRecProtoId(int protoId){
            int index = _protoRecId.IndexOf(protoId);
            return _protoRecType[index];
        }

        /// <summary>
        /// Receive-table counterpart of GetProtoIdBySendProtoType. Passing a send type such as
        /// typeof(MyProto.m_40_tos) fails here even though 40 is a receive id, because the receive
        /// types list holds m_40_toc at that position.
        /// </summary>
        public static int GetProtoIdByRecProtoType(System.Type type){
            int index = _protoRecType.IndexOf(type);
            return _protoRecId[index];
        }

        /// <summary>
        /// Membership test that matches GetProtoTypeBySendProtoId. Both methods search the same
        /// list, and the lists are only assigned in the static constructor, so a true result here
        /// means that lookup will not throw. The if and the two returns give exactly what Contains
        /// gives.
        /// </summary>
        public static bool ContainSendProtoId(int protoId){
            if(_protoSendId.Contains(protoId)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Guards GetProtoIdBySendProtoType in the same way. Type equality is exact, so a receive
        /// type with the same number returns false.
        /// </summary>
        public static bool ContainSendProtoType(System.Type type){
            if(_protoSendType.Contains(type)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Guards GetProtoTypeByRecProtoId. 40 returns true here and in ContainSendProtoId, while
        /// 35 is true only here.
        /// </summary>
        public static bool ContainRecProtoId(int protoId){
            if(_protoRecId.Contains(protoId)) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Guards GetProtoIdByRecProtoType; a null argument simply returns false because no entry
        /// is null.
        /// </summary>
        public static bool ContainRecProtoType(System.Type type){
            if(_protoRecType.Contains(type)) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Each list is built in a local and assigned to its field only when it is complete. The
        /// order is receive ids, receive types, send ids, then send types. The runtime runs this
        /// block once, before the first static member access or the first instance, so no lookup
        /// can see a half-filled table. The lists are not sorted, so an entry can be inserted
        /// anywhere as long as the id and its type go to the same position in their two lists.
        /// </summary>
        static ProtoDic(){
            // These are the receive ids, and position i here must match position i of tempRecType
            // below. The values mostly ascend but not strictly. That does no harm, because every
            // lookup scans linearly and none relies on sorted order.
            List<int> tempRecId = new List<int>();
            tempRecId.Add(35);
            tempRecId.Add(40);
            tempRecId.Add(262);
            tempRecId.Add(263);
            tempRecId.Add(266);
            tempRecId.Add(269);
            tempRecId.Add(280);
            tempRecId.Add(282);
            tempRecId.Add(290);
            tempRecId.Add(301);
            tempRecId.Add(303);
            tempRecId.Add(304);
            tempRecId.Add(519);
            tempRecId.Add(520);
            tempRecId.Add(523);
            tempRecId.Add(532);
            tempRecId.Add(533);
            tempRecId.Add(534);
            tempRecId.Add(535);
            tempRecId.Add(536);
            tempRecId.Add(537);
            tempRecId.Add(540);
            tempRecId.Add(542);
            tempRecId.Add(543);
            tempRecId.Add(550);
            tempRecId.Add(590);
            tempRecId.Add(610);
            tempRecId.Add(630);
            tempRecId.Add(638);
            tempRecId.Add(650);
            tempRecId.Add(660);
            tempRecId.Add(670);
            tempRecId.Add(680);
            tempRecId.Add(690);
            tempRecId.Add(700);
            tempRecId.Add(710);
            tempRecId.Add(720);
            tempRecId.Add(725);
            tempRecId.Add(731);
            tempRecId.Add(732);
            tempRecId.Add(738);
            tempRecId.Add(740);
            tempRecId.Add(745);
            tempRecId.Add(748);
            tempRecId.Add(749);
            tempRecId.Add(750);
            tempRecId.Add(751);
            tempRecId.Add(752);
            tempRecId.Add(754);
            tempRecId.Add(755);
            tempRecId.Add(757);
            tempRecId.Add(758);
            tempRecId.Add(760);
            tempRecId.Add(761);
            tempRecId.Add(762);
            tempRecId.Add(763);
            tempRecId.Add(764);
            tempRecId.Add(765);
            tempRecId.Add(767);
            tempRecId.Add(768);
            tempRecId.Add(769);
            tempRecId.Add(770);
            tempRecId.Add(771);
            tempRecId.Add(772);
            tempRecId.Add(773);
            tempRecId.Add(774);
            tempRecId.Add(775);
            tempRecId.Add(776);
            tempRecId.Add(778);
            tempRecId.Add(779);
            tempRecId.Add(781);
            tempRecId.Add(785);
            tempRecId.Add(786);
            tempRecId.Add(788);
            tempRecId.Add(801);
            tempRecId.Add(802);
            tempRecId.Add(809);
            tempRecId.Add(810);
            // 806 comes after 810 here, and m_806_toc also comes after m_810_toc in the types
            // list. The position still matches, so the pairing stays correct despite the break in
            // ascending order.
            tempRecId.Add(806);
            tempRecId.Add(1030);
            tempRecId.Add(1034);
            // Likewise, 1105 comes before 1089, 1092, 1080 and 1082, and the types list repeats
            // that exact order. Reordering one list without the other would swap which type these
            // ids return.
            tempRecId.Add(1105);
            tempRecId.Add(1089);
            tempRecId.Add(1092);
            tempRecId.Add(1080);
            tempRecId.Add(1082);
            tempRecId.Add(1122);
            tempRecId.Add(1130);
            tempRecId.Add(1131);
            tempRecId.Add(1132);
            tempRecId.Add(1133);
            tempRecId.Add(1134);
            tempRecId.Add(1135);
            tempRecId.Add(1136);
            tempRecId.Add(1137);
            tempRecId.Add(1400);
            tempRecId.Add(1401);
            tempRecId.Add(1402);
            tempRecId.Add(1403);
            tempRecId.Add(1404);
            tempRecId.Add(1405);
            tempRecId.Add(1406);
            tempRecId.Add(1407);
            tempRecId.Add(1408);
            tempRecId.Add(1409);
            tempRecId.Add(1410);
            tempRecId.Add(1411);
            tempRecId.Add(1412);
            tempRecId.Add(1413);
            tempRecId.Add(1415);
            tempRecId.Add(1420);
            tempRecId.Add(1421);
            tempRecId.Add(1422);
            tempRecId.Add(10000);
            tempRecId.Add(10001);
            tempRecId.Add(10002);
            tempRecId.Add(10003);
            tempRecId.Add(10004);
            tempRecId.Add(10005);
            tempRecId.Add(10006);
            tempRecId.Add(10007);
            tempRecId.Add(10008);
            tempRecId.Add(10009);
            tempRecId.Add(10010);
            tempRecId.Add(10012);
            tempRecId.Add(10013);
            tempRecId.Add(10015);
            tempRecId.Add(10016);
            tempRecId.Add(10020);
            tempRecId.Add(10021);
            tempRecId.Add(10022);
            tempRecId.Add(10023);
            tempRecId.Add(10024);
            tempRecId.Add(10025);
            tempRecId.Add(10026);
            tempRecId.Add(10027);
            tempRecId.Add(10028);
            tempRecId.Add(10029);
            tempRecId.Add(10030);
            tempRecId.Add(10031);
            tempRecId.Add(10032);
            tempRecId.Add(10033);
            tempRecId.Add(10035);
            tempRecId.Add(10037);
            tempRecId.Add(10038);
            tempRecId.Add(10039);
            tempRecId.Add(10040);
            tempRecId.Add(10041);
            // The field receives the list only after every receive id has been added.
            _protoRecId = tempRecId;
            // Each receive type is named m_N_toc, where N equals the id at the same position in
            // tempRecId. Comparing the two lists line by line therefore shows any misalignment at
            // once.
            List<System.Type> tempRecType = new List<System.Type>();
            tempRecType.Add(typeof(MyProto.m_35_toc));
            tempRecType.Add(typeof(MyProto.m_40_toc));
            tempRecType.Add(typeof(MyProto.m_262_toc));
            tempRecType.Add(typeof(MyProto.m_263_toc));
            tempRecType.Add(typeof(MyProto.m_266_toc));
            tempRecType.Add(typeof(MyProto.m_269_toc));
            tempRecType.Add(typeof(MyProto.m_280_toc));
            tempRecType.Add(typeof(MyProto.m_282_toc));
            tempRecType.Add(typeof(MyProto.m_290_toc));
            tempRecType.Add(typeof(MyProto.m_301_toc));
            tempRecType.Add(typeof(MyProto.m_303_toc));
            tempRecType.Add(typeof(MyProto.m_304_toc));
            tempRecType.Add(typeof(MyProto.m_519_toc));
            tempRecType.Add(typeof(MyProto.m_520_toc));
            tempRecType.Add(typeof(MyProto.m_523_toc));
            tempRecType.Add(typeof(MyProto.m_532_toc));
            tempRecType.Add(typeof(MyProto.m_533_toc));
            tempRecType.Add(typeof(MyProto.m_534_toc));
            tempRecType.Add(typeof(MyProto.m_535_toc));
            tempRecType.Add(typeof(MyProto.m_536_toc));
            tempRecType.Add(typeof(MyProto.m_537_toc));
            tempRecType.Add(typeof(MyProto.m_540_toc));
            tempRecType.Add(typeof(MyProto.m_542_toc));
            tempRecType.Add(typeof(MyProto.m_543_toc));
            tempRecType.Add(typeof(MyProto.m_550_toc));
            tempRecType.Add(typeof(MyProto.m_590_toc));
            tempRecType.Add(typeof(MyProto.m_610_toc));
            tempRecType.Add(typeof(MyProto.m_630_toc));
            tempRecType.Add(typeof(MyProto.m_638_toc));
            tempRecType.Add(typeof(MyProto.m_650_toc));
            tempRecType.Add(typeof(MyProto.m_660_toc));
            tempRecType.Add(typeof(MyProto.m_670_toc));
            tempRecType.Add(typeof(MyProto.m_680_toc));
            tempRecType.Add(typeof(MyProto.m_690_toc));
            tempRecType.Add(typeof(MyProto.m_700_toc));
            tempRecType.Add(typeof(MyProto.m_710_toc));
            tempRecType.Add(typeof(MyProto.m_720_toc));
            tempRecType.Add(typeof(MyProto.m_725_toc));
            tempRecType.Add(typeof(MyProto.m_731_toc));
            tempRecType.Add(typeof(MyProto.m_732_toc));
            tempRecType.Add(typeof(MyProto.m_738_toc));
            tempRecType.Add(typeof(MyProto.m_740_toc));
            tempRecType.Add(typeof(MyProto.m_745_toc));
            tempRecType.Add(typeof(MyProto.m_748_toc));
            tempRecType.Add(typeof(MyProto.m_749_toc));
            tempRecType.Add(typeof(MyProto.m_750_toc));
            tempRecType.Add(typeof(MyProto.m_751_toc));
            tempRecType.Add(typeof(MyProto.m_752_toc));
            tempRecType.Add(typeof(MyProto.m_754_toc));
            tempRecType.Add(typeof(MyProto.m_755_toc));
            tempRecType.Add(typeof(MyProto.m_757_toc));
            tempRecType.Add(typeof(MyProto.m_758_toc));
            tempRecType.Add(typeof(MyProto.m_760_toc));
            tempRecType.Add(typeof(MyProto.m_761_toc));
            tempRecType.Add(typeof(MyProto.m_762_toc));
            tempRecType.Add(typeof(MyProto.m_763_toc));
            tempRecType.Add(typeof(MyProto.m_764_toc));
            tempRecType.Add(typeof(MyProto.m_765_toc));
            tempRecType.Add(typeof(MyProto.m_767_toc));
            tempRecType.Add(typeof(MyProto.m_768_toc));
            tempRecType.Add(typeof(MyProto.m_769_toc));
            tempRecType.Add(typeof(MyProto.m_770_toc));
            tempRecType.Add(typeof(MyProto.m_771_toc));
            tempRecType.Add(typeof(MyProto.m_772_toc));
            tempRecType.Add(typeof(MyProto.m_773_toc));
            tempRecType.Add(typeof(MyProto.m_774_toc));
            tempRecType.Add(typeof(MyProto.m_775_toc));
            tempRecType.Add(typeof(MyProto.m_776_toc));
            tempRecType.Add(typeof(MyProto.m_778_toc));
            tempRecType.Add(typeof(MyProto.m_779_toc));
            tempRecType.Add(typeof(MyProto.m_781_toc));
            tempRecType.Add(typeof(MyProto.m_785_toc));
            tempRecType.Add(typeof(MyProto.m_786_toc));
            tempRecType.Add(typeof(MyProto.m_788_toc));
            tempRecType.Add(typeof(MyProto.m_801_toc));
            tempRecType.Add(typeof(MyProto.m_802_toc));
            tempRecType.Add(typeof(MyProto.m_809_toc));
            tempRecType.Add(typeof(MyProto.m_810_toc));
            tempRecType.Add(typeof(MyProto.m_806_toc));
            tempRecType.Add(typeof(MyProto.m_1030_toc));
            tempRecType.Add(typeof(MyProto.m_1034_toc));
            tempRecType.Add(typeof(MyProto.m_1105_toc));
            tempRecType.Add(typeof(MyProto.m_1089_toc));
            tempRecType.Add(typeof(MyProto.m_1092_toc));
            tempRecType.Add(typeof(MyProto.m_1080_toc));
            tempRecType.Add(typeof(MyProto.m_1082_toc));
            tempRecType.Add(typeof(MyProto.m_1122_toc));
            tempRecType.Add(typeof(MyProto.m_1130_toc));
            tempRecType.Add(typeof(MyProto.m_1131_toc));
            tempRecType.Add(typeof(MyProto.m_1132_toc));
            tempRecType.Add(typeof(MyProto.m_1133_toc));
            tempRecType.Add(typeof(MyProto.m_1134_toc));
            tempRecType.Add(typeof(MyProto.m_1135_toc));
            tempRecType.Add(typeof(MyProto.m_1136_toc));
            tempRecType.Add(typeof(MyProto.m_1137_toc));
            tempRecType.Add(typeof(MyProto.m_1400_toc));
            tempRecType.Add(typeof(MyProto.m_1401_toc));
            tempRecType.Add(typeof(MyProto.m_1402_toc));
            tempRecType.Add(typeof(MyProto.m_1403_toc));
            tempRecType.Add(typeof(MyProto.m_1404_toc));
            tempRecType.Add(typeof(MyProto.m_1405_toc));
            tempRecType.Add(typeof(MyProto.m_1406_toc));
            tempRecType.Add(typeof(MyProto.m_1407_toc));
            tempRecType.Add(typeof(MyProto.m_1408_toc));
            tempRecType.Add(typeof(MyProto.m_1409_toc));
            tempRecType.Add(typeof(MyProto.m_1410_toc));
            tempRecType.Add(typeof(MyProto.m_1411_toc));
            tempRecType.Add(typeof(MyProto.m_1412_toc));
            tempRecType.Add(typeof(MyProto.m_1413_toc));
            tempRecType.Add(typeof(MyProto.m_1415_toc));
            tempRecType.Add(typeof(MyProto.m_1420_toc));
            tempRecType.Add(typeof(MyProto.m_1421_toc));
            tempRecType.Add(typeof(MyProto.m_1422_toc));
            tempRecType.Add(typeof(MyProto.m_10000_toc));
            tempRecType.Add(typeof(MyProto.m_10001_toc));
            tempRecType.Add(typeof(MyProto.m_10002_toc));
            tempRecType.Add(typeof(MyProto.m_10003_toc));
            tempRecType.Add(typeof(MyProto.m_10004_toc));
            tempRecType.Add(typeof(MyProto.m_10005_toc));
            tempRecType.Add(typeof(MyProto.m_10006_toc));
            tempRecType.Add(typeof(MyProto.m_10007_toc));
            tempRecType.Add(typeof(MyProto.m_10008_toc));
            tempRecType.Add(typeof(MyProto.m_10009_toc));
            tempRecType.Add(typeof(MyProto.m_10010_toc));
            tempRecType.Add(typeof(MyProto.m_10012_toc));
            tempRecType.Add(typeof(MyProto.m_10013_toc));
            tempRecType.Add(typeof(MyProto.m_10015_toc));
            tempRecType.Add(typeof(MyProto.m_10016_toc));
            tempRecType.Add(typeof(MyProto.m_10020_toc));
            tempRecType.Add(typeof(MyProto.m_10021_toc));
            tempRecType.Add(typeof(MyProto.m_10022_toc));
            tempRecType.Add(typeof(MyProto.m_10023_toc));
            tempRecType.Add(typeof(MyProto.m_10024_toc));
            tempRecType.Add(typeof(MyProto.m_10025_toc));
            tempRecType.Add(typeof(MyProto.m_10026_toc));
            tempRecType.Add(typeof(MyProto.m_10027_toc));
            tempRecType.Add(typeof(MyProto.m_10028_toc));
            tempRecType.Add(typeof(MyProto.m_10029_toc));
            tempRecType.Add(typeof(MyProto.m_10030_toc));
            tempRecType.Add(typeof(MyProto.m_10031_toc));
            tempRecType.Add(typeof(MyProto.m_10032_toc));
            tempRecType.Add(typeof(MyProto.m_10033_toc));
            tempRecType.Add(typeof(MyProto.m_10035_toc));
            tempRecType.Add(typeof(MyProto.m_10037_toc));
            tempRecType.Add(typeof(MyProto.m_10038_toc));
            tempRecType.Add(typeof(MyProto.m_10039_toc));
            tempRecType.Add(typeof(MyProto.m_10040_toc));
            tempRecType.Add(typeof(MyProto.m_10041_toc));
            _protoRecType = tempRecType;
            // These are the send ids. The set differs from the receive ids: 265 and 10011 appear
            // only here, while 35 and 262 appear only in the receive ids. A message can therefore
            // be mapped in one direction only.
            List<int> tempSendId = new List<int>();
            tempSendId.Add(40);
            tempSendId.Add(265);
            tempSendId.Add(268);
            tempSendId.Add(273);
            tempSendId.Add(280);
            tempSendId.Add(282);
            tempSendId.Add(300);
            tempSendId.Add(302);
            tempSendId.Add(303);
            tempSendId.Add(304);
            tempSendId.Add(305);
            tempSendId.Add(519);
            tempSendId.Add(520);
            tempSendId.Add(523);
            tempSendId.Add(531);
            tempSendId.Add(532);
            tempSendId.Add(533);
            tempSendId.Add(536);
            tempSendId.Add(537);
            tempSendId.Add(540);
            tempSendId.Add(542);
            tempSendId.Add(543);
            tempSendId.Add(550);
            tempSendId.Add(590);
            tempSendId.Add(610);
            tempSendId.Add(630);
            tempSendId.Add(638);
            tempSendId.Add(650);
            tempSendId.Add(660);
            tempSendId.Add(670);
            tempSendId.Add(680);
            tempSendId.Add(690);
            tempSendId.Add(700);
            tempSendId.Add(710);
            tempSendId.Add(720);
            tempSendId.Add(725);
            tempSendId.Add(731);
            tempSendId.Add(732);
            tempSendId.Add(738);
            tempSendId.Add(740);
            tempSendId.Add(745);
            tempSendId.Add(748);
            tempSendId.Add(749);
            tempSendId.Add(750);
            tempSendId.Add(751);
            tempSendId.Add(754);
            tempSendId.Add(755);
            tempSendId.Add(757);
            tempSendId.Add(758);
            tempSendId.Add(760);
            tempSendId.Add(763);
            tempSendId.Add(764);
            tempSendId.Add(765);
            tempSendId.Add(767);
            tempSendId.Add(768);
            tempSendId.Add(769);
            tempSendId.Add(770);
            tempSendId.Add(772);
            tempSendId.Add(773);
            tempSendId.Add(774);
            tempSendId.Add(775);
            tempSendId.Add(776);
            tempSendId.Add(778);
            tempSendId.Add(779);
            tempSendId.Add(780);
            tempSendId.Add(784);
            tempSendId.Add(786);
            tempSendId.Add(1088);
            tempSendId.Add(1120);
            tempSendId.Add(1400);
            tempSendId.Add(1401);
            tempSendId.Add(1402);
            tempSendId.Add(1403);
            tempSendId.Add(1404);
            tempSendId.Add(1405);
            tempSendId.Add(1406);
            tempSendId.Add(1407);
            tempSendId.Add(1408);
            tempSendId.Add(1409);
            tempSendId.Add(1410);
            tempSendId.Add(1411);
            tempSendId.Add(1412);
            tempSendId.Add(1413);
            tempSendId.Add(1415);
            tempSendId.Add(1421);
            tempSendId.Add(1422);
            tempSendId.Add(10000);
            tempSendId.Add(10003);
            tempSendId.Add(10006);
            tempSendId.Add(10011);
            tempSendId.Add(10020);
            tempSendId.Add(10022);
            tempSendId.Add(10024);
            tempSendId.Add(10025);
            tempSendId.Add(10027);
            tempSendId.Add(10028);
            tempSendId.Add(10030);
            tempSendId.Add(10034);
            tempSendId.Add(10038);
            tempSendId.Add(10040);
            _protoSendId = tempSendId;
            // Each send type is named m_N_tos and placed to match tempSendId. For example, the
            // last entry m_10040_tos pairs with the last id 10040.
            List<System.Type> tempSendType = new List<System.Type>();
            tempSendType.Add(typeof(MyProto.m_40_tos));
            tempSendType.Add(typeof(MyProto.m_265_tos));
            tempSendType.Add(typeof(MyProto.m_268_tos));
            tempSendType.Add(typeof(MyProto.m_273_tos));
            tempSendType.Add(typeof(MyProto.m_280_tos));
            tempSendType.Add(typeof(MyProto.m_282_tos));
            tempSendType.Add(typeof(MyProto.m_300_tos));
            tempSendType.Add(typeof(MyProto.m_302_tos));
            tempSendType.Add(typeof(MyProto.m_303_tos));
            tempSendType.Add(typeof(MyProto.m_304_tos));
            tempSendType.Add(typeof(MyProto.m_305_tos));
            tempSendType.Add(typeof(MyProto.m_519_tos));
            tempSendType.Add(typeof(MyProto.m_520_tos));
            tempSendType.Add(typeof(MyProto.m_523_tos));
            tempSendType.Add(typeof(MyProto.m_531_tos));
            tempSendType.Add(typeof(MyProto.m_532_tos));
            tempSendType.Add(typeof(MyProto.m_533_tos));
            tempSendType.Add(typeof(MyProto.m_536_tos));
            tempSendType.Add(typeof(MyProto.m_537_tos));
            tempSendType.Add(typeof(MyProto.m_540_tos));
            tempSendType.Add(typeof(MyProto.m_542_tos));
            tempSendType.Add(typeof(MyProto.m_543_tos));
            tempSendType.Add(typeof(MyProto.m_550_tos));
            tempSendType.Add(typeof(MyProto.m_590_tos));
            tempSendType.Add(typeof(MyProto.m_610_tos));
            tempSendType.Add(typeof(MyProto.m_630_tos));
            tempSendType.Add(typeof(MyProto.m_638_tos));
            tempSendType.Add(typeof(MyProto.m_650_tos));
            tempSendType.Add(typeof(MyProto.m_660_tos));
            tempSendType.Add(typeof(MyProto.m_670_tos));
            tempSendType.Add(typeof(MyProto.m_680_tos));
            tempSendType.Add(typeof(MyProto.m_690_tos));
            tempSendType.Add(typeof(MyProto.m_700_tos));
            tempSendType.Add(typeof(MyProto.m_710_tos));
            tempSendType.Add(typeof(MyProto.m_720_tos));
            tempSendType.Add(typeof(MyProto.m_725_tos));
            tempSendType.Add(typeof(MyProto.m_731_tos));
            tempSendType.Add(typeof(MyProto.m_732_tos));
            tempSendType.Add(typeof(MyProto.m_738_tos));
            tempSendType.Add(typeof(MyProto.m_740_tos));
            tempSendType.Add(typeof(MyProto.m_745_tos));
            tempSendType.Add(typeof(MyProto.m_748_tos));
            tempSendType.Add(typeof(MyProto.m_749_tos));
            tempSendType.Add(typeof(MyProto.m_750_tos));
            tempSendType.Add(typeof(MyProto.m_751_tos));
            tempSendType.Add(typeof(MyProto.m_754_tos));
            tempSendType.Add(typeof(MyProto.m_755_tos));
            tempSendType.Add(typeof(MyProto.m_757_tos));
            tempSendType.Add(typeof(MyProto.m_758_tos));
            tempSendType.Add(typeof(MyProto.m_760_tos));
            tempSendType.Add(typeof(MyProto.m_763_tos));
            tempSendType.Add(typeof(MyProto.m_764_tos));
            tempSendType.Add(typeof(MyProto.m_765_tos));
            tempSendType.Add(typeof(MyProto.m_767_tos));
            tempSendType.Add(typeof(MyProto.m_768_tos));
            tempSendType.Add(typeof(MyProto.m_769_tos));
            tempSendType.Add(typeof(MyProto.m_770_tos));
            tempSendType.Add(typeof(MyProto.m_772_tos));
            tempSendType.Add(typeof(MyProto.m_773_tos));
            tempSendType.Add(typeof(MyProto.m_774_tos));
            tempSendType.Add(typeof(MyProto.m_775_tos));
            tempSendType.Add(typeof(MyProto.m_776_tos));
            tempSendType.Add(typeof(MyProto.m_778_tos));
            tempSendType.Add(typeof(MyProto.m_779_tos));
            tempSendType.Add(typeof(MyProto.m_780_tos));
            tempSendType.Add(typeof(MyProto.m_784_tos));
            tempSendType.Add(typeof(MyProto.m_786_tos));
            tempSendType.Add(typeof(MyProto.m_1088_tos));
            tempSendType.Add(typeof(MyProto.m_1120_tos));
            tempSendType.Add(typeof(MyProto.m_1400_tos));
            tempSendType.Add(typeof(MyProto.m_1401_tos));
            tempSendType.Add(typeof(MyProto.m_1402_tos));
            tempSendType.Add(typeof(MyProto.m_1403_tos));
            tempSendType.Add(typeof(MyProto.m_1404_tos));
            tempSendType.Add(typeof(MyProto.m_1405_tos));
            tempSendType.Add(typeof(MyProto.m_1406_tos));
            tempSendType.Add(typeof(MyProto.m_1407_tos));
            tempSendType.Add(typeof(MyProto.m_1408_tos));
            tempSendType.Add(typeof(MyProto.m_1409_tos));
            tempSendType.Add(typeof(MyProto.m_1410_tos));
            tempSendType.Add(typeof(MyProto.m_1411_tos));
            tempSendType.Add(typeof(MyProto.m_1412_tos));
            tempSendType.Add(typeof(MyProto.m_1413_tos));
            tempSendType.Add(typeof(MyProto.m_1415_tos));
            tempSendType.Add(typeof(MyProto.m_1421_tos));
            tempSendType.Add(typeof(MyProto.m_1422_tos));
            tempSendType.Add(typeof(MyProto.m_10000_tos));
            tempSendType.Add(typeof(MyProto.m_10003_tos));
            tempSendType.Add(typeof(MyProto.m_10006_tos));
            tempSendType.Add(typeof(MyProto.m_10011_tos));
            tempSendType.Add(typeof(MyProto.m_10020_tos));
            tempSendType.Add(typeof(MyProto.m_10022_tos));
            tempSendType.Add(typeof(MyProto.m_10024_tos));
            tempSendType.Add(typeof(MyProto.m_10025_tos));
            tempSendType.Add(typeof(MyProto.m_10027_tos));
            tempSendType.Add(typeof(MyProto.m_10028_tos));
            tempSendType.Add(typeof(MyProto.m_10030_tos));
            tempSendType.Add(typeof(MyProto.m_10034_tos));
            tempSendType.Add(typeof(MyProto.m_10038_tos));
            tempSendType.Add(typeof(MyProto.m_10040_tos));
            // After this assignment all four tables are in place, and nothing in the class writes
            // to them again.
            _protoSendType = tempSendType;
        }
    }
}
