/*
 * Holds the program's display texts as static string-to-string tables that any code in the
 * assembly can read or change. langDictOrig is filled with built-in English texts when the class
 * is first used, while langDict and langDictOther start empty and get their entries from code
 * outside this class. Keys here are what callers pass in, not the shown text: the network info
 * menu, for example, requests "bytes" and "Empty" through LangClass.getTextFromDict.
 */
using System.Collections.Generic;

namespace win10settings
{
    /// <summary>
    /// Has no members besides the three static tables, so its only behavior is building them on
    /// first access to the type.
    /// </summary>
    internal class DictClass
    {
        /// <summary>
        /// Starts empty; as a public static field it is a single instance shared by the whole
        /// process, so clearing or replacing it affects every reader at once.
        /// </summary>
        public static Dictionary<string, string> langDict = new Dictionary<string, string>();

        /// <summary>
        /// Also starts empty and is a separate table from langDict; nothing in this class copies
        /// entries between the two.
        /// </summary>
        public static Dictionary<string, string> langDictOther = new Dictionary<string, string>();

        /// <summary>
        /// Keys fall into four groups: language names, interface labels, brace-wrapped GUID strings
        /// and tool names, each mapped to English text. The default comparer is ordinal and
        /// case-sensitive, so the mixed-case GUID keys must be looked up exactly as written. The
        /// initializer calls Add per pair, so a duplicate key would throw during type
        /// initialization and make every access to DictClass fail with TypeInitializationException.
        /// Some values differ from their keys, for example "BrazilianPortuguese" gives "Brazilian
        /// Portuguese" and "dfrgui" gives "Defragment and Optimise Drives".
        /// </summary>
        public static Dictionary<string, string> langDictOrig = new Dictionary<string, string>()
        {
            {"English","English" },
            {"Hungarian","Hungarian" },
            {"Dutch","Dutch" },
            {"Korean","Korean" },
            {"French","French" },
            {"Turkish","Turkish" },
            {"Hebrew","Hebrew" },
            {"Japanese","Japanese" },
            {"Slovenian","Slovenian" },
            {"Polish","Polish" },
            {"Spanish","Spanish" },
            {"BrazilianPortuguese","Brazilian Portuguese" },
            {"German","German" },
            {"Italian","Italian" },
            {"Russian","Russian" },
            {"Romanian","Romanian" },
            {"TraditionalChinese","Traditional Chinese" },
            {"SimplifiedChinese","Simplified Chinese" },
            {"Greek","Greek" },
            {"Czech","Czech" },

            {"Version","Version" },
            {"OpenAllItemsText","Open All Items" },
            {"Empty","Empty" },
            {"Search","Search" },
            {"SavedItems","Saved Items" },
            {"Save","Save" },
            {"Close","Close" },
            {"DeleteSearch","Delete Search" },
            {"Cancel","Cancel" },
            {"Ok","OK" },
            {"CopyInfoClipboard","Copy info to clipboard?" },
            {"ErrorText","Error" },

            {"{025A5937-A6BE-4686-A844-36FE4BEC8B6D}","Power Options" },
            {"{0bbca823-e77d-419e-9a44-5adec2c8eeb0}","NVIDIA Control Panel" },
            {"{0DF44EAA-FF21-4412-828E-260A8728E7F1}","Taskbar and Navigation" },
            {"{1206F5F1-0569-412C-8FEC-3204630DFB70}","Credential Manager" },
            {"{17cd9488-1228-4b2f-88ce-4298e93e0966}","Default Programs" },
            {"{241D7C96-F8BF-4F85-B01F-E2B043341A4B}","RemoteApp and Desktop Connections" },
            {"{38A98528-6CBF-4CA9-8DC0-B1E1D10F7B1B}","View Available Networks" },
            {"{4026492F-2F69-46B8-B9BF-5654FC07E423}","Windows Defender Firewall" },
            {"{40419485-C444-4567-851A-2DD7BFA1684D}","Phone and Modem" },
            {"{58E3C745-D971-4081-9034-86E34B30836A}","Speech Recognition" },
            {"{5ea4f148-308c-46d7-98a9-49041b1dd468}","Mobility Center" },
            {"{60632754-c523-4b62-b45c-4172da012619}","User Accounts" },
            {"{62D8ED13-C9D0-4CE8-A914-47DD628FB1B0}","Region" },
            {"{6C8EEC18-8D75-41B2-A177-8831D59D2D50}","Mouse" },
            {"{6DFD7C5C-2451-11d3-A299-00C04F8EF6AF}","File Explorer Options" },
            {"{725BE8F7-668E-4C7B-8F90-46BDB0936430}","Keyboard" },
            {"{74246bfc-4c96-11d0-abef-0020af6b0b7a}","Device Manager" },
            {"{7b81be6a-ce2b-4676-a29e-eb907a5126c5}","Programs and Features" },
            {"{80F3F1D5-FECA-45F3-BC32-752C152E456E}","Tablet PC Settings" },
            {"{87D66A43-7B11-4A28-9811-C86EE395ACF7}","Indexing Options" },
            {"{8E908FC9-BECC-40f6-915B-F4CA0E70D03D}","Network and Sharing Centre" },
            {"{9C60DE1E-E5FC-40f4-A487-460851A8D915}","AutoPlay" },
            {"{9C73F5E5-7AE7-4E32-A8E8-8D23B85255BF}","Sync Centre" },
            {"{9FE63AFD-59CF-4419-9775-ABCC3849F861}","Recovery" },
            {"{A3DD4F92-658A-410F-84FD-6FBBBEF2FFFE}","Internet Options" },
            {"{A8A91A66-3A7D-4424-8D24-04E180695C7A}","Devices and Printers" },
            {"{B2C761C6-29BC-4f19-9251-E6195265BAF1}","Colour Management" },
            {"{B98A2BEA-7D42-4558-8BD1-832F41BAC6FD}","Back up and Restore (Windows 7)" },
            {"{BB06C0E4-D293-4f75-8A90-CB05B6477EEE}","System" },
            {"{BB64F8A7-BEE7-4E1A-AB8D-7D8273F7FDB6}","Security and Maintenance" },
            {"{BD84B380-8CA2-1069-AB1D-08000948F534}","Fonts" },
            {"{C58C4893-3BE0-4B45-ABB5-A63E4B8C8651}","Troubleshooting" },
            {"{D17D1D6D-CC3F-4815-8FE3-607E7D5D10B3}","Speech Properties" },
            {"{D20EA4E1-3957-11d2-A40B-0C5020524153}","Administrative Tools" },
            {"{D555645E-D4F8-4c29-A827-D93C859C4F2A}","Ease of Access Centre" },
            {"{D9EF8727-CAC2-4e60-809E-86F80A666C91}","BitLocker Drive Encryption" },
            {"{E2E7934B-DCE5-43C4-9576-7FE4F75E7480}","Date and Time" },
            {"{ECDB0924-4208-451E-8EE0-373C0956DE16}","Work Folders" },
            {"{ED834ED6-4B5A-4bfe-8F11-A626DCB6A921}","Personalization" },
            {"{F2DDFC82-8F12-4CDD-B7DC-D4FE1425AA4D}","Sound" },
            {"{F6B6E965-E9B2-444B-9286-10C9152EDBC5}","File History" },
            {"{F82DF8F7-8B9F-442E-A48C-818EA735FF9B}","Pen and Touch" },
            {"{F942C606-0914-47AB-BE56-1321B8035096}","Storage Spaces" },
            {"Component Services","Component Services" },
            {"Computer Management","Computer Management" },
            {"dfrgui","Defragment and Optimise Drives" },
            {"Disk Cleanup","Disk Cleanup" },
            {"Event Viewer","Event Viewer" },
            {"iSCSI Initiator","iSCSI Initiator" },
            {"Memory Diagnostics Tool","Windows Memory Diagnostic" },
            {"ODBC Data Sources (32-bit)","ODBC Data Sources (32-bit)" },
            {"ODBC Data Sources (64-bit)","ODBC Data Sources (64-bit)" },
            {"Performance Monitor","Performance Monitor" },
            {"Print Management","Print Management" },
            {"RecoveryDrive","Recovery Drive" },
            {"Registry Editor","Registry Editor" },
            {"Resource Monitor","Resource Monitor" },
            {"Security Configuration Management","Local Security Policy" },
            {"services","Services" },
            {"System Configuration","System Configuration" },
            {"System Information","System Information" },
            {"Task Scheduler","Task Scheduler" },
            {"Windows Defender Firewall with Advanced Security","Windows Defender Firewall with Advanced Security" },
            {"bytes","bytes" },
        };
    }
}
