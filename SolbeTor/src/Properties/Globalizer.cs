/*
 * Exposes the text of an embedded resource table as static read-only string properties, so callers
 * fetch text by member name instead of by key literal. Every property goes through the lazily
 * built ResourceManager and passes the shared resourceCulture field, which stays null until
 * Culture is assigned. While it is null, ResourceManager uses the calling thread's
 * CurrentUICulture. No call order is required: the first string read creates the manager, and each
 * later read performs a fresh lookup rather than reusing an earlier result.
 */
namespace SolbeTor.Properties {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Globalizer {
        
        /// <summary>
        /// Holds the single ResourceManager built on first access. It is null until then and only
        /// the ResourceManager getter assigns it, so every later lookup shares this instance and
        /// the per-culture resource sets that ResourceManager caches internally.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every GetString call below. Its starting value is null, which makes
        /// ResourceManager choose the calling thread's CurrentUICulture at lookup time. Until
        /// Culture is assigned, each thread can therefore get text in its own UI language.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor is empty and every member is static, so an instance carries no state.
        /// All text is reached through the type itself, for example Globalizer._ERROR, and nothing
        /// in this class ever creates an instance.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Globalizer() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Lazy getter: the manager is created on the first read of this property. In practice
            // that is the first read of any string property, because each of them calls through
            // here.
            get {
                // ReferenceEquals checks the field against null as a plain reference comparison,
                // without going through any equality operator.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the manifest name of the embedded .resources stream
                    // in this assembly. Satellite assemblies for other cultures are searched for
                    // relative to typeof(Globalizer).Assembly. If the name does not match, the
                    // constructor still succeeds, but the first GetString call throws
                    // MissingManifestResourceException because no neutral resources can be found.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolbeTor.Properties.Globalizer", typeof(Globalizer).Assembly);
                    // The manager is built in a local and only then stored in the field, so
                    // readers of the field see either null or a fully constructed instance.
                    resourceMan = temp;
                }
                // After the first call this returns the stored manager with no further allocation,
                // so repeated property reads cost only the dictionary-style lookups inside
                // GetString.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // Returns whatever was last assigned, or null if nothing has been. A null result means
            // lookups follow each thread's CurrentUICulture instead of a fixed culture.
            get {
                return resourceCulture;
            }
            // The field is static, so assigning here changes the text returned by every property
            // on every thread from that point on. Strings already handed out are unaffected, since
            // they were copied out as separate string values.
            set {
                // Example: after Culture = new CultureInfo("en-US"), a read of _ERROR looks in the
                // en-US resources, then en, then the neutral table built into this assembly.
                // Assigning null restores per-thread behavior.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each string property hands ResourceManager.GetString a key spelled exactly like the
        /// property name, together with resourceCulture, and returns the result unchanged. For
        /// example, reading _AGREGATION with Culture null on a thread whose UI culture is ru-RU
        /// searches ru-RU, then ru, then the neutral resources. If the key is in none of them the
        /// property returns null, not an exception, so callers must expect null.
        /// </summary>
        internal static string _AGREGATION {
            get {
                // Nothing is cached in this class. Each read repeats the lookup, so a Culture
                // change between two reads of the same property can produce two different strings.
                return ResourceManager.GetString("_AGREGATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Members are listed in key order ignoring letter case; _ALL_STAMPS_ADDED falls between
        /// _AGREGATION and _ATTENTION on that basis. Position in the file has no effect on lookup.
        /// </summary>
        internal static string _ALL_STAMPS_ADDED {
            get {
                return ResourceManager.GetString("_ALL_STAMPS_ADDED", resourceCulture);
            }
        }
        
        internal static string _ATTENTION {
            get {
                return ResourceManager.GetString("_ATTENTION", resourceCulture);
            }
        }
        
        internal static string _BARCODE_NOT_RECOGNIZED {
            get {
                // GetString throws InvalidOperationException if the entry stored under this key is
                // not a string. Every property here relies on its .resx value being text.
                return ResourceManager.GetString("_BARCODE_NOT_RECOGNIZED", resourceCulture);
            }
        }
        
        internal static string _BARCODES {
            get {
                return ResourceManager.GetString("_BARCODES", resourceCulture);
            }
        }
        
        internal static string _BOX_HAS_NO_STAMPS {
            get {
                return ResourceManager.GetString("_BOX_HAS_NO_STAMPS", resourceCulture);
            }
        }
        
        /// <summary>
        /// _Boxes_plural_ending_1 and _Boxes_plural_ending_2 are two unrelated keys read
        /// independently. Choosing between them is left to the caller; this class only returns the
        /// stored text for the active culture.
        /// </summary>
        internal static string _Boxes_plural_ending_1 {
            get {
                return ResourceManager.GetString("_Boxes_plural_ending_1", resourceCulture);
            }
        }
        
        internal static string _Boxes_plural_ending_2 {
            get {
                return ResourceManager.GetString("_Boxes_plural_ending_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Upper- and lower-case key names sit side by side, as with _Clearing_not_possible and
        /// _CONSIGNMENTS. ResourceManager matches keys case-sensitively by default, so the .resx
        /// entry must match letter for letter.
        /// </summary>
        internal static string _Clearing_not_possible {
            get {
                return ResourceManager.GetString("_Clearing_not_possible", resourceCulture);
            }
        }
        
        internal static string _CONSIGNMENTS {
            get {
                return ResourceManager.GetString("_CONSIGNMENTS", resourceCulture);
            }
        }
        
        internal static string _COULD_NOT_DETERMINE_STAMP_SER_NUMBER {
            get {
                return ResourceManager.GetString("_COULD_NOT_DETERMINE_STAMP_SER_NUMBER", resourceCulture);
            }
        }
        
        /// <summary>
        /// _DATA_ACCEPTED_BY_SERVER and _DATA_TRANSFER_ERROR share only a prefix. Prefixes in this
        /// class group names for readers and create no shared lookup or fallback between keys.
        /// </summary>
        internal static string _DATA_ACCEPTED_BY_SERVER {
            get {
                return ResourceManager.GetString("_DATA_ACCEPTED_BY_SERVER", resourceCulture);
            }
        }
        
        internal static string _DATA_TRANSFER_ERROR {
            get {
                return ResourceManager.GetString("_DATA_TRANSFER_ERROR", resourceCulture);
            }
        }
        
        internal static string _DEAGREGATION {
            get {
                return ResourceManager.GetString("_DEAGREGATION", resourceCulture);
            }
        }
        
        internal static string _ERROR {
            get {
                return ResourceManager.GetString("_ERROR", resourceCulture);
            }
        }
        
        internal static string _ERROR_PARSING_SERVER_REPLY {
            get {
                return ResourceManager.GetString("_ERROR_PARSING_SERVER_REPLY", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter only reads text and has no side effects apart from the one-time manager
        /// creation. Reading it does not save data, close anything, or change program state.
        /// </summary>
        internal static string _ERROR_SAVING_DATA_WILL_CLOSE_NOW {
            get {
                return ResourceManager.GetString("_ERROR_SAVING_DATA_WILL_CLOSE_NOW", resourceCulture);
            }
        }
        
        internal static string _ERROR_UPDATING_DB_RECORD {
            get {
                return ResourceManager.GetString("_ERROR_UPDATING_DB_RECORD", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value depends on the active culture, so it is not a constant. When a satellite table
        /// exists for the current UI culture, the text can differ from the neutral table's, and
        /// code comparing it with a fixed literal would behave differently per culture.
        /// </summary>
        internal static string _ID {
            get {
                return ResourceManager.GetString("_ID", resourceCulture);
            }
        }
        
        internal static string _INSUFFICIENT_BALANCE {
            get {
                return ResourceManager.GetString("_INSUFFICIENT_BALANCE", resourceCulture);
            }
        }
        
        internal static string _INVALID_BARCODE {
            get {
                return ResourceManager.GetString("_INVALID_BARCODE", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every member here it is internal. Only code compiled into the same assembly can
        /// read it, and there is no setter, so the text can only be changed by editing the resource
        /// table or by choosing a different Culture.
        /// </summary>
        internal static string _INVALID_LOGIN_PASS {
            get {
                return ResourceManager.GetString("_INVALID_LOGIN_PASS", resourceCulture);
            }
        }
        
        internal static string _INVALID_REQUEST_FORMAT {
            get {
                return ResourceManager.GetString("_INVALID_REQUEST_FORMAT", resourceCulture);
            }
        }
        
        internal static string _INVALID_XML_DATA {
            get {
                return ResourceManager.GetString("_INVALID_XML_DATA", resourceCulture);
            }
        }
        
        internal static string _LOAD_STAMP_LIST {
            get {
                return ResourceManager.GetString("_LOAD_STAMP_LIST", resourceCulture);
            }
        }
        
        internal static string _MIXED_CONTENT {
            get {
                return ResourceManager.GetString("_MIXED_CONTENT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Short keys such as _NA and _ID go through exactly the same lookup as the long _SUBST_
        /// and ID_ keys further down.
        /// </summary>
        internal static string _NA {
            get {
                return ResourceManager.GetString("_NA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this or any neighboring property never fails because of missing text. An absent
        /// key yields null, and only a missing resource table or a non-string entry raises an
        /// exception.
        /// </summary>
        internal static string _NO_CHANGES_MADE {
            get {
                return ResourceManager.GetString("_NO_CHANGES_MADE", resourceCulture);
            }
        }
        
        internal static string _NO_SIBLINGS {
            get {
                return ResourceManager.GetString("_NO_SIBLINGS", resourceCulture);
            }
        }
        
        internal static string _OLD_STAMPS_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("_OLD_STAMPS_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        /// <summary>
        /// _OpenedBoxes_plural_adj_ending_1 and _2 are separate keys. The class neither picks
        /// between them nor combines them with any other string.
        /// </summary>
        internal static string _OpenedBoxes_plural_adj_ending_1 {
            get {
                return ResourceManager.GetString("_OpenedBoxes_plural_adj_ending_1", resourceCulture);
            }
        }
        
        internal static string _OpenedBoxes_plural_adj_ending_2 {
            get {
                return ResourceManager.GetString("_OpenedBoxes_plural_adj_ending_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key literal repeats the property's spelling exactly, pluarl included. A rename has
        /// to change the .resx key and this literal together, otherwise the lookup returns null.
        /// </summary>
        internal static string _OpenedPallet_pluarl_ending_1 {
            get {
                return ResourceManager.GetString("_OpenedPallet_pluarl_ending_1", resourceCulture);
            }
        }
        
        internal static string _PALLET_CLEANUP {
            get {
                return ResourceManager.GetString("_PALLET_CLEANUP", resourceCulture);
            }
        }
        
        internal static string _PALLET_CLOSED {
            get {
                return ResourceManager.GetString("_PALLET_CLOSED", resourceCulture);
            }
        }
        
        internal static string _PALLET_FILLED {
            get {
                return ResourceManager.GetString("_PALLET_FILLED", resourceCulture);
            }
        }
        
        internal static string _Pallet_not_found {
            get {
                return ResourceManager.GetString("_Pallet_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        /// The only key of the _Pallet_plural_ending_ form shown. It returns whatever text is
        /// stored and performs no counting or selection.
        /// </summary>
        internal static string _Pallet_plural_ending_1 {
            get {
                return ResourceManager.GetString("_Pallet_plural_ending_1", resourceCulture);
            }
        }
        
        internal static string _PRODUCTION {
            get {
                return ResourceManager.GetString("_PRODUCTION", resourceCulture);
            }
        }
        
        internal static string _RESET_TO_DEFAULTS {
            get {
                return ResourceManager.GetString("_RESET_TO_DEFAULTS", resourceCulture);
            }
        }
        
        internal static string _SENDING_REQUEST {
            get {
                return ResourceManager.GetString("_SENDING_REQUEST", resourceCulture);
            }
        }
        
        /// <summary>
        /// _SERVER, _SERVER_ERROR, _SERVER_NOT_RESPONDING, _SERVER_REPLIED and _SERVER_RESPONSE are
        /// five independent keys. Apart from their names, nothing in the code ties them together.
        /// </summary>
        internal static string _SERVER {
            get {
                return ResourceManager.GetString("_SERVER", resourceCulture);
            }
        }
        
        internal static string _SERVER_ERROR {
            get {
                return ResourceManager.GetString("_SERVER_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        /// Differs from SERVER_NOT_RESPONDING near the end of the class only by the leading
        /// underscore. The two are separate entries, may hold different text, and may even be
        /// translated for different cultures.
        /// </summary>
        internal static string _SERVER_NOT_RESPONDING {
            get {
                return ResourceManager.GetString("_SERVER_NOT_RESPONDING", resourceCulture);
            }
        }
        
        internal static string _SERVER_REPLIED {
            get {
                return ResourceManager.GetString("_SERVER_REPLIED", resourceCulture);
            }
        }
        
        internal static string _SERVER_RESPONSE {
            get {
                return ResourceManager.GetString("_SERVER_RESPONSE", resourceCulture);
            }
        }
        
        internal static string _SETTINGS {
            get {
                return ResourceManager.GetString("_SETTINGS", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each call looks up the same resource sets as the other properties. Reading many
        /// properties in a row reuses the manager and its cached per-culture sets rather than
        /// reloading the table.
        /// </summary>
        internal static string _STAMP_ADDED {
            get {
                return ResourceManager.GetString("_STAMP_ADDED", resourceCulture);
            }
        }
        
        internal static string _STAMP_NOT_IN_RANGE {
            get {
                return ResourceManager.GetString("_STAMP_NOT_IN_RANGE", resourceCulture);
            }
        }
        
        internal static string _STAMP_NOT_SUPPORTED {
            get {
                return ResourceManager.GetString("_STAMP_NOT_SUPPORTED", resourceCulture);
            }
        }
        
        internal static string _STAMPS {
            get {
                return ResourceManager.GetString("_STAMPS", resourceCulture);
            }
        }
        
        internal static string _STAMPS_NOT_LOADED {
            get {
                return ResourceManager.GetString("_STAMPS_NOT_LOADED", resourceCulture);
            }
        }
        
        /// <summary>
        /// First key with the _SUBST_ prefix. Its value comes back exactly as stored, and this
        /// class applies no formatting or argument insertion. DbManage here and DbManager in the
        /// next key are separate literals, each of which must match its own .resx entry.
        /// </summary>
        internal static string _SUBST_DbManage_Box_BOXBARCODE_missing_stamp_list {
            get {
                return ResourceManager.GetString("_SUBST_DbManage_Box_BOXBARCODE_missing_stamp_list", resourceCulture);
            }
        }
        
        internal static string _SUBST_DbManager_Box_BOXBARCODE_has_empty_stamp {
            get {
                return ResourceManager.GetString("_SUBST_DbManager_Box_BOXBARCODE_has_empty_stamp", resourceCulture);
            }
        }
        
        internal static string _SUBST_DbManager_Operation_completed_deleted_ItemsDeleted_objects {
            get {
                return ResourceManager.GetString("_SUBST_DbManager_Operation_completed_deleted_ItemsDeleted_objects", resourceCulture);
            }
        }
        
        /// <summary>
        /// Caller-side code receives the raw stored text. Any later processing of that text happens
        /// outside this class, and changing the stored text changes what every caller receives.
        /// </summary>
        internal static string _SUBST_ERROR_IN_LINE_LINENUMBER {
            get {
                return ResourceManager.GetString("_SUBST_ERROR_IN_LINE_LINENUMBER", resourceCulture);
            }
        }
        
        internal static string _SUBST_frmAgregateBox_Loaded_COUNT_stamps {
            get {
                return ResourceManager.GetString("_SUBST_frmAgregateBox_Loaded_COUNT_stamps", resourceCulture);
            }
        }
        
        internal static string _SUBST_frmAgregateBox_Missing_Cons_Reference {
            get {
                return ResourceManager.GetString("_SUBST_frmAgregateBox_Missing_Cons_Reference", resourceCulture);
            }
        }
        
        internal static string _SUBST_frmAgregateBox_Missing_EAN_Reference {
            get {
                return ResourceManager.GetString("_SUBST_frmAgregateBox_Missing_EAN_Reference", resourceCulture);
            }
        }
        
        internal static string _SUBST_frmAgregateBox_Stamp_delete_sernum_prompt {
            get {
                return ResourceManager.GetString("_SUBST_frmAgregateBox_Stamp_delete_sernum_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long key names are ordinary keys. Their length and underscores have no meaning to
        /// ResourceManager, which only needs an exact match with the .resx entry.
        /// </summary>
        internal static string _SUBST_frmAgregatePallet_You_sure_delete_BOX_BARCODE_ID_BOX_ID_from_pallet {
            get {
                return ResourceManager.GetString("_SUBST_frmAgregatePallet_You_sure_delete_BOX_BARCODE_ID_BOX_ID_from_pallet", resourceCulture);
            }
        }
        
        internal static string _SUBST_frmCreateConsignment_You_sure_delete_range_FIRST_LAST {
            get {
                return ResourceManager.GetString("_SUBST_frmCreateConsignment_You_sure_delete_range_FIRST_LAST", resourceCulture);
            }
        }
        
        internal static string _SUBST_frmEditRange_Range_Too_Large_MAX {
            get {
                return ResourceManager.GetString("_SUBST_frmEditRange_Range_Too_Large_MAX", resourceCulture);
            }
        }
        
        internal static string _SUBST_frmLoadStamps_Error_loading_file_can_Create_with_COUNT_qty_you_sure {
            get {
                return ResourceManager.GetString("_SUBST_frmLoadStamps_Error_loading_file_can_Create_with_COUNT_qty_you_sure", resourceCulture);
            }
        }
        
        internal static string _SUBST_frmMain_Cleared_db_released_RESULT_bytes {
            get {
                return ResourceManager.GetString("_SUBST_frmMain_Cleared_db_released_RESULT_bytes", resourceCulture);
            }
        }
        
        /// <summary>
        /// _SUBST_frmMain_Loaded_stamps_count_COUNT and _SUBST_frmMain_Open_boxes_count_COUNT sit
        /// next to each other only through the case-insensitive ordering. They are separate
        /// lookups.
        /// </summary>
        internal static string _SUBST_frmMain_Loaded_stamps_count_COUNT {
            get {
                return ResourceManager.GetString("_SUBST_frmMain_Loaded_stamps_count_COUNT", resourceCulture);
            }
        }
        
        internal static string _SUBST_frmMain_Open_boxes_count_COUNT {
            get {
                return ResourceManager.GetString("_SUBST_frmMain_Open_boxes_count_COUNT", resourceCulture);
            }
        }
        
        internal static string _SUBST_frmMain_Packing_db_with_error_EX {
            get {
                return ResourceManager.GetString("_SUBST_frmMain_Packing_db_with_error_EX", resourceCulture);
            }
        }
        
        internal static string _SUBST_frmMain_Packing_freed_RESULT_bytes {
            get {
                return ResourceManager.GetString("_SUBST_frmMain_Packing_freed_RESULT_bytes", resourceCulture);
            }
        }
        
        internal static string _SUBST_frmVerifyWaybill_Box_has_unverified_CNT_stamps {
            get {
                return ResourceManager.GetString("_SUBST_frmVerifyWaybill_Box_has_unverified_CNT_stamps", resourceCulture);
            }
        }
        
        internal static string _SUBST_frmVerifyWaybill_Pallet_CNT_boxes_CNT_stamps_CNT {
            get {
                return ResourceManager.GetString("_SUBST_frmVerifyWaybill_Pallet_CNT_boxes_CNT_stamps_CNT", resourceCulture);
            }
        }
        
        internal static string _SUBST_ID_BoxInfo_No_name_for_product_EAN_in_db {
            get {
                return ResourceManager.GetString("_SUBST_ID_BoxInfo_No_name_for_product_EAN_in_db", resourceCulture);
            }
        }
        
        internal static string _SUBST_ID_ConsignmentInfo_ID_USERTAG_PRODUCTNAME_total_QTY_remaining_QTY_MINUS_USED_bottles {
            get {
                return ResourceManager.GetString("_SUBST_ID_ConsignmentInfo_ID_USERTAG_PRODUCTNAME_total_QTY_remaining_QTY_MINUS_USED_bottles", resourceCulture);
            }
        }
        
        internal static string _SUBST_ID_ConsignmentInfo_No_name_for_product_EAN {
            get {
                return ResourceManager.GetString("_SUBST_ID_ConsignmentInfo_No_name_for_product_EAN", resourceCulture);
            }
        }
        
        internal static string _SUBST_ID_frmCreateConsignment_Consignment_created_with_ID {
            get {
                return ResourceManager.GetString("_SUBST_ID_frmCreateConsignment_Consignment_created_with_ID", resourceCulture);
            }
        }
        
        internal static string _SUBST_ID_frmMain_Box_BARCODE_cleared_and_unpacked {
            get {
                return ResourceManager.GetString("_SUBST_ID_frmMain_Box_BARCODE_cleared_and_unpacked", resourceCulture);
            }
        }
        
        internal static string _SUBST_ID_frmMain_COM_port_PORT_set_up {
            get {
                return ResourceManager.GetString("_SUBST_ID_frmMain_COM_port_PORT_set_up", resourceCulture);
            }
        }
        
        /// <summary>
        /// The box and pallet variants in this pair differ only in their last name segment. They
        /// are stored and returned as two separate strings.
        /// </summary>
        internal static string _SUBST_ID_frmMain_Local_db_has_COUNT_open_ENDADJ_box_ENDING {
            get {
                return ResourceManager.GetString("_SUBST_ID_frmMain_Local_db_has_COUNT_open_ENDADJ_box_ENDING", resourceCulture);
            }
        }
        
        internal static string _SUBST_ID_frmMain_Local_db_has_COUNT_open_ENDADJ_pallet_ENDING {
            get {
                return ResourceManager.GetString("_SUBST_ID_frmMain_Local_db_has_COUNT_open_ENDADJ_pallet_ENDING", resourceCulture);
            }
        }
        
        internal static string _SUBST_ID_frmMain_Pallet_BARCODE_has_been_cleared {
            get {
                return ResourceManager.GetString("_SUBST_ID_frmMain_Pallet_BARCODE_has_been_cleared", resourceCulture);
            }
        }
        
        internal static string _SUBST_ID_frmMain_PALLETS_COUNT_and_BOXES_COUNT_ready_to_send {
            get {
                return ResourceManager.GetString("_SUBST_ID_frmMain_PALLETS_COUNT_and_BOXES_COUNT_ready_to_send", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value is fixed in the resource table per culture. Nothing in this getter reads the
        /// assembly or its version.
        /// </summary>
        internal static string _SUBST_ID_frmSplash_Version {
            get {
                return ResourceManager.GetString("_SUBST_ID_frmSplash_Version", resourceCulture);
            }
        }
        
        internal static string _SUBST_ID_Program_Update_available_LOCAL_VERSION_NEW_VERSION {
            get {
                return ResourceManager.GetString("_SUBST_ID_Program_Update_available_LOCAL_VERSION_NEW_VERSION", resourceCulture);
            }
        }
        
        internal static string _SUBST_ID_StampLoader_Found_range_exceeding_MAX_count {
            get {
                return ResourceManager.GetString("_SUBST_ID_StampLoader_Found_range_exceeding_MAX_count", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reached like the keys around it. If the active culture's satellite omits this entry, the
        /// neutral table's text is returned instead of null; null appears only when the neutral
        /// table lacks it too.
        /// </summary>
        internal static string _SUBST_one_or_more_mandatory_attributes_CHECKATT_missing {
            get {
                return ResourceManager.GetString("_SUBST_one_or_more_mandatory_attributes_CHECKATT_missing", resourceCulture);
            }
        }
        
        internal static string _SUBST_PALLET_FILLED_WITH_COUNT_BOXES_CLOSE_PALLET_PROMPT {
            get {
                return ResourceManager.GetString("_SUBST_PALLET_FILLED_WITH_COUNT_BOXES_CLOSE_PALLET_PROMPT", resourceCulture);
            }
        }
        
        /// <summary>
        /// A single key whose name lists several words. It remains one stored string, and this
        /// getter returns it whole.
        /// </summary>
        internal static string _SUBST_RECEIVED_ADDED_UPDATED_SKIPPED_DELETED {
            get {
                return ResourceManager.GetString("_SUBST_RECEIVED_ADDED_UPDATED_SKIPPED_DELETED", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _SUBST_StampLoader_ keys that follow are independent entries. Adding or removing one
        /// requires editing the .resx and regenerating these properties, since each getter
        /// hard-codes its own key literal.
        /// </summary>
        internal static string _SUBST_StampLoader_Download_Complete_STAMPS_ERRORS {
            get {
                return ResourceManager.GetString("_SUBST_StampLoader_Download_Complete_STAMPS_ERRORS", resourceCulture);
            }
        }
        
        internal static string _SUBST_StampLoader_Error_reading_file_EX {
            get {
                return ResourceManager.GetString("_SUBST_StampLoader_Error_reading_file_EX", resourceCulture);
            }
        }
        
        internal static string _SUBST_StampLoader_Splitting_Complete_Found_COUNT {
            get {
                return ResourceManager.GetString("_SUBST_StampLoader_Splitting_Complete_Found_COUNT", resourceCulture);
            }
        }
        
        internal static string _SUBST_StampLoader_Stamp_SERNUM_already_loaded {
            get {
                return ResourceManager.GetString("_SUBST_StampLoader_Stamp_SERNUM_already_loaded", resourceCulture);
            }
        }
        
        internal static string _SUBST_StampLoader_Stamp_SERNUM_not_in_ranges_for_consignment {
            get {
                return ResourceManager.GetString("_SUBST_StampLoader_Stamp_SERNUM_not_in_ranges_for_consignment", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PARTS_0 and PARTS_1 parts of these names are part of the key text only. The getter
        /// passes the literal unchanged and interprets nothing in it.
        /// </summary>
        internal static string _SUBST_StampLoader_value_PARTS_0_is_not_PDF {
            get {
                return ResourceManager.GetString("_SUBST_StampLoader_value_PARTS_0_is_not_PDF", resourceCulture);
            }
        }
        
        internal static string _SUBST_StampLoader_value_PARTS_0_is_not_Stamp_format {
            get {
                return ResourceManager.GetString("_SUBST_StampLoader_value_PARTS_0_is_not_Stamp_format", resourceCulture);
            }
        }
        
        internal static string _SUBST_StampLoader_value_PARTS_1_is_not_DM {
            get {
                return ResourceManager.GetString("_SUBST_StampLoader_value_PARTS_1_is_not_DM", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last of the _SUBST_ keys. The ones that follow drop the SUBST segment but are fetched in
        /// the same way.
        /// </summary>
        internal static string _SUBST_Transport_Sending_command_COMMAND {
            get {
                return ResourceManager.GetString("_SUBST_Transport_Sending_command_COMMAND", resourceCulture);
            }
        }
        
        internal static string _This_pallet_already_closed {
            get {
                return ResourceManager.GetString("_This_pallet_already_closed", resourceCulture);
            }
        }
        
        /// <summary>
        /// _UNKNOWN_SERVER_REPLY and _SERVER_REPLIED earlier are unrelated entries. The lookup
        /// never falls back from one key to another, only from one culture to its parent.
        /// </summary>
        internal static string _UNKNOWN_SERVER_REPLY {
            get {
                return ResourceManager.GetString("_UNKNOWN_SERVER_REPLY", resourceCulture);
            }
        }
        
        internal static string _UPDATE {
            get {
                return ResourceManager.GetString("_UPDATE", resourceCulture);
            }
        }
        
        internal static string _UPDATING_LOCAL_DATABASE {
            get {
                return ResourceManager.GetString("_UPDATING_LOCAL_DATABASE", resourceCulture);
            }
        }
        
        internal static string _USER_NOT_AUTHORIZED {
            get {
                return ResourceManager.GetString("_USER_NOT_AUTHORIZED", resourceCulture);
            }
        }
        
        internal static string _VERIFICATION {
            get {
                return ResourceManager.GetString("_VERIFICATION", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last key with a leading underscore. After this, the ordering continues with COMMON_
        /// because the sort places the underscore ahead of letters.
        /// </summary>
        internal static string _WARNING {
            get {
                return ResourceManager.GetString("_WARNING", resourceCulture);
            }
        }
        
        /// <summary>
        /// From here the keys have no leading underscore. The lookup path is unchanged: the same
        /// manager and the same resourceCulture.
        /// </summary>
        internal static string COMMON_Check_is_mandatory {
            get {
                return ResourceManager.GetString("COMMON_Check_is_mandatory", resourceCulture);
            }
        }
        
        internal static string COMMON_COLLISIONS_FOUND {
            get {
                return ResourceManager.GetString("COMMON_COLLISIONS_FOUND", resourceCulture);
            }
        }
        
        internal static string COMMON_Error_deleting_from_db {
            get {
                return ResourceManager.GetString("COMMON_Error_deleting_from_db", resourceCulture);
            }
        }
        
        internal static string COMMON_Error_saving_to_db {
            get {
                return ResourceManager.GetString("COMMON_Error_saving_to_db", resourceCulture);
            }
        }
        
        internal static string COMMON_Sending_data {
            get {
                return ResourceManager.GetString("COMMON_Sending_data", resourceCulture);
            }
        }
        
        internal static string COMMON_Stamp_list_load {
            get {
                return ResourceManager.GetString("COMMON_Stamp_list_load", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like its neighbors, the returned text follows the active culture. Under a culture with
        /// its own entry, the value may differ from the neutral one.
        /// </summary>
        internal static string COMMON_TXT_FILE_FILTER {
            get {
                return ResourceManager.GetString("COMMON_TXT_FILE_FILTER", resourceCulture);
            }
        }
        
        /// <summary>
        /// DB_EXPORT and the four DB_EXPORT_ keys after it are five separate entries that share a
        /// prefix only.
        /// </summary>
        internal static string DB_EXPORT {
            get {
                return ResourceManager.GetString("DB_EXPORT", resourceCulture);
            }
        }
        
        internal static string DB_EXPORT_ALL_FILES {
            get {
                return ResourceManager.GetString("DB_EXPORT_ALL_FILES", resourceCulture);
            }
        }
        
        internal static string DB_EXPORT_ERROR {
            get {
                return ResourceManager.GetString("DB_EXPORT_ERROR", resourceCulture);
            }
        }
        
        internal static string DB_EXPORT_SUCCESS {
            get {
                return ResourceManager.GetString("DB_EXPORT_SUCCESS", resourceCulture);
            }
        }
        
        internal static string DB_EXPORT_TXT_FILES {
            get {
                return ResourceManager.GetString("DB_EXPORT_TXT_FILES", resourceCulture);
            }
        }
        
        /// <summary>
        /// Stands alone as a key. ID_frmMain_Offline_Client_EGAIS_SERVICE_version further down
        /// contains the same words in its name but is a different entry, and this class never
        /// combines the two.
        /// </summary>
        internal static string EGAIS_SERVICE {
            get {
                return ResourceManager.GetString("EGAIS_SERVICE", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_AggrTask_ opens the keys with the ID_ prefix, which extends to ID_Transport_ near the
        /// end. Each is still a plain GetString lookup by its exact name.
        /// </summary>
        internal static string ID_AggrTask_Data_loaded {
            get {
                return ResourceManager.GetString("ID_AggrTask_Data_loaded", resourceCulture);
            }
        }
        
        internal static string ID_AggrTask_Data_not_loaded {
            get {
                return ResourceManager.GetString("ID_AggrTask_Data_not_loaded", resourceCulture);
            }
        }
        
        internal static string ID_AggrTask_Status_unknown {
            get {
                return ResourceManager.GetString("ID_AggrTask_Status_unknown", resourceCulture);
            }
        }
        
        internal static string ID_AggrTask_Verification_complete {
            get {
                return ResourceManager.GetString("ID_AggrTask_Verification_complete", resourceCulture);
            }
        }
        
        internal static string ID_AggrTask_Verification_incomplete {
            get {
                return ResourceManager.GetString("ID_AggrTask_Verification_incomplete", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two ID_Config_ keys are ordinary text entries. Reading them has no effect on any
        /// configuration.
        /// </summary>
        internal static string ID_Config_Error_Initializing {
            get {
                return ResourceManager.GetString("ID_Config_Error_Initializing", resourceCulture);
            }
        }
        
        internal static string ID_Config_Error_Saving_Config {
            get {
                return ResourceManager.GetString("ID_Config_Error_Saving_Config", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_ConsignmentInfo_ keys without SUBST are distinct from the _SUBST_ID_ConsignmentInfo_
        /// keys above. The different prefixes make them different entries.
        /// </summary>
        internal static string ID_ConsignmentInfo_Error_parsing_ranges {
            get {
                return ResourceManager.GetString("ID_ConsignmentInfo_Error_parsing_ranges", resourceCulture);
            }
        }
        
        internal static string ID_ConsignmentInfo_No_ranges_for_consignment {
            get {
                return ResourceManager.GetString("ID_ConsignmentInfo_No_ranges_for_consignment", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lower-case d in dbManager is part of the key. Because matching is case-sensitive, it
        /// must stay lower case in the .resx for this lookup to succeed.
        /// </summary>
        internal static string ID_dbManager_An_element_missing_barcode {
            get {
                return ResourceManager.GetString("ID_dbManager_An_element_missing_barcode", resourceCulture);
            }
        }
        
        internal static string ID_dbManager_An_element_missing_product_code {
            get {
                return ResourceManager.GetString("ID_dbManager_An_element_missing_product_code", resourceCulture);
            }
        }
        
        internal static string ID_dbManager_Box_list_empty {
            get {
                return ResourceManager.GetString("ID_dbManager_Box_list_empty", resourceCulture);
            }
        }
        
        internal static string ID_dbManager_Error_adding_object_to_DB {
            get {
                return ResourceManager.GetString("ID_dbManager_Error_adding_object_to_DB", resourceCulture);
            }
        }
        
        internal static string ID_dbManager_Error_parsing_capacity_attribute {
            get {
                return ResourceManager.GetString("ID_dbManager_Error_parsing_capacity_attribute", resourceCulture);
            }
        }
        
        internal static string ID_dbManager_Operation_completed {
            get {
                return ResourceManager.GetString("ID_dbManager_Operation_completed", resourceCulture);
            }
        }
        
        internal static string ID_dbManager_Product_list_empty {
            get {
                return ResourceManager.GetString("ID_dbManager_Product_list_empty", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the ID_frmAgregateBox_ block. Its members are adjacent only because of the key
        /// ordering and share no code beyond the common lookup.
        /// </summary>
        internal static string ID_frmAgregateBox_All_stamps_will_be_cleared_you_sure {
            get {
                return ResourceManager.GetString("ID_frmAgregateBox_All_stamps_will_be_cleared_you_sure", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregateBox_Box_closed {
            get {
                return ResourceManager.GetString("ID_frmAgregateBox_Box_closed", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregateBox_Box_closed_unfilled {
            get {
                return ResourceManager.GetString("ID_frmAgregateBox_Box_closed_unfilled", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregateBox_Box_not_full_yet_you_sure {
            get {
                return ResourceManager.GetString("ID_frmAgregateBox_Box_not_full_yet_you_sure", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregateBox_Cancel_box_placement_on_pallet_prompt {
            get {
                return ResourceManager.GetString("ID_frmAgregateBox_Cancel_box_placement_on_pallet_prompt", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregateBox_DM_scanned_Now_scan_PDF {
            get {
                return ResourceManager.GetString("ID_frmAgregateBox_DM_scanned_Now_scan_PDF", resourceCulture);
            }
        }
        
        /// <summary>
        /// DOUBLE in the middle of this name is key text like any other segment. Upper and lower
        /// case within one key must both match exactly.
        /// </summary>
        internal static string ID_frmAgregateBox_DOUBLE_Barcode_Already_in_DB {
            get {
                return ResourceManager.GetString("ID_frmAgregateBox_DOUBLE_Barcode_Already_in_DB", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregateBox_PDF_scanned_Now_scan_DM {
            get {
                return ResourceManager.GetString("ID_frmAgregateBox_PDF_scanned_Now_scan_DM", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregateBox_Stamp_already_been_scanned {
            get {
                return ResourceManager.GetString("ID_frmAgregateBox_Stamp_already_been_scanned", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregateBox_Stamp_deletion {
            get {
                return ResourceManager.GetString("ID_frmAgregateBox_Stamp_deletion", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregateBox_Stamp_Not_In_List_Scan_DM {
            get {
                return ResourceManager.GetString("ID_frmAgregateBox_Stamp_Not_In_List_Scan_DM", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregateBox_Stamp_Not_In_List_Scan_PDF {
            get {
                return ResourceManager.GetString("ID_frmAgregateBox_Stamp_Not_In_List_Scan_PDF", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the ID_frmAgregatePallet_ block. Reading these strings does not touch any
        /// pallet data.
        /// </summary>
        internal static string ID_frmAgregatePallet_Are_you_sure_to_clean_pallet {
            get {
                return ResourceManager.GetString("ID_frmAgregatePallet_Are_you_sure_to_clean_pallet", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregatePallet_Box_added {
            get {
                return ResourceManager.GetString("ID_frmAgregatePallet_Box_added", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregatePallet_Box_deletion {
            get {
                return ResourceManager.GetString("ID_frmAgregatePallet_Box_deletion", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregatePallet_Could_not_get_pallet_info {
            get {
                return ResourceManager.GetString("ID_frmAgregatePallet_Could_not_get_pallet_info", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregatePallet_Pallet_closure {
            get {
                return ResourceManager.GetString("ID_frmAgregatePallet_Pallet_closure", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregatePallet_Pallet_has_been_cleaned {
            get {
                return ResourceManager.GetString("ID_frmAgregatePallet_Pallet_has_been_cleaned", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregatePallet_This_box_is_already_on_pallet {
            get {
                return ResourceManager.GetString("ID_frmAgregatePallet_This_box_is_already_on_pallet", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregatePallet_This_box_is_not_closed {
            get {
                return ResourceManager.GetString("ID_frmAgregatePallet_This_box_is_not_closed", resourceCulture);
            }
        }
        
        internal static string ID_frmAgregatePallet_You_sure_to_finish_agregating_pallet {
            get {
                return ResourceManager.GetString("ID_frmAgregatePallet_You_sure_to_finish_agregating_pallet", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the ID_frmCreateConsignment_ block. It is fetched through the same manager, so
        /// a Culture set earlier applies here too.
        /// </summary>
        internal static string ID_frmCreateConsignment_All_stamps_will_be_deleted_you_sure {
            get {
                return ResourceManager.GetString("ID_frmCreateConsignment_All_stamps_will_be_deleted_you_sure", resourceCulture);
            }
        }
        
        internal static string ID_frmCreateConsignment_Consignment_saved_to_db {
            get {
                return ResourceManager.GetString("ID_frmCreateConsignment_Consignment_saved_to_db", resourceCulture);
            }
        }
        
        internal static string ID_frmCreateConsignment_Data_about_to_be_sent_you_sure {
            get {
                return ResourceManager.GetString("ID_frmCreateConsignment_Data_about_to_be_sent_you_sure", resourceCulture);
            }
        }
        
        internal static string ID_frmCreateConsignment_Delete_Ranges_title {
            get {
                return ResourceManager.GetString("ID_frmCreateConsignment_Delete_Ranges_title", resourceCulture);
            }
        }
        
        internal static string ID_frmCreateConsignment_Error_inconsistent_data_from_server {
            get {
                return ResourceManager.GetString("ID_frmCreateConsignment_Error_inconsistent_data_from_server", resourceCulture);
            }
        }
        
        internal static string ID_frmCreateConsignment_Error_saving_consignment_sync_recommended {
            get {
                return ResourceManager.GetString("ID_frmCreateConsignment_Error_saving_consignment_sync_recommended", resourceCulture);
            }
        }
        
        internal static string ID_frmCreateConsignment_Product_list_empty_cannot_create_consignment {
            get {
                return ResourceManager.GetString("ID_frmCreateConsignment_Product_list_empty_cannot_create_consignment", resourceCulture);
            }
        }
        
        internal static string ID_frmCreateConsignment_Products_not_downloaded {
            get {
                return ResourceManager.GetString("ID_frmCreateConsignment_Products_not_downloaded", resourceCulture);
            }
        }
        
        internal static string ID_frmCreateConsignment_Range_has_conflicts_with_existing_consignments {
            get {
                return ResourceManager.GetString("ID_frmCreateConsignment_Range_has_conflicts_with_existing_consignments", resourceCulture);
            }
        }
        
        internal static string ID_frmCreateConsignment_Stamps_already_loaded {
            get {
                return ResourceManager.GetString("ID_frmCreateConsignment_Stamps_already_loaded", resourceCulture);
            }
        }
        
        internal static string ID_frmCreateConsignment_You_sure_delete_all_ranges {
            get {
                return ResourceManager.GetString("ID_frmCreateConsignment_You_sure_delete_all_ranges", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_frmEditRange_Entered_Range_has_collisions_in_db and the _within_same_consignment key
        /// after it are separate strings. Neither one is derived from the other.
        /// </summary>
        internal static string ID_frmEditRange_Entered_Range_has_collisions_in_db {
            get {
                return ResourceManager.GetString("ID_frmEditRange_Entered_Range_has_collisions_in_db", resourceCulture);
            }
        }
        
        internal static string ID_frmEditRange_Entered_Range_has_collisions_within_same_consignment {
            get {
                return ResourceManager.GetString("ID_frmEditRange_Entered_Range_has_collisions_within_same_consignment", resourceCulture);
            }
        }
        
        internal static string ID_frmEditRange_Range_too_large {
            get {
                return ResourceManager.GetString("ID_frmEditRange_Range_too_large", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_frmLoggerView_Clear_log and ID_frmLoggerView_Clear_log_prompt are two keys. The
        /// second is not built by appending to the first.
        /// </summary>
        internal static string ID_frmLoggerView_Clear_log {
            get {
                return ResourceManager.GetString("ID_frmLoggerView_Clear_log", resourceCulture);
            }
        }
        
        internal static string ID_frmLoggerView_Clear_log_prompt {
            get {
                return ResourceManager.GetString("ID_frmLoggerView_Clear_log_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two ID_frmLogin_ keys hold fixed text only. This class neither stores nor reads any
        /// password.
        /// </summary>
        internal static string ID_frmLogin_Password_saving_title {
            get {
                return ResourceManager.GetString("ID_frmLogin_Password_saving_title", resourceCulture);
            }
        }
        
        internal static string ID_frmLogin_Password_unencrypted_warning {
            get {
                return ResourceManager.GetString("ID_frmLogin_Password_unencrypted_warning", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the largest block, ID_frmMain_. Its members run through
        /// ID_frmMain_You_delete_all_info_warning_you_sure.
        /// </summary>
        internal static string ID_frmMain_All_waybills_check_data_will_be_deleted_you_sure {
            get {
                return ResourceManager.GetString("ID_frmMain_All_waybills_check_data_will_be_deleted_you_sure", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Box_already_closed {
            get {
                return ResourceManager.GetString("ID_frmMain_Box_already_closed", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Box_already_Sent_to_server_need_to_deagregate_on_server {
            get {
                return ResourceManager.GetString("ID_frmMain_Box_already_Sent_to_server_need_to_deagregate_on_server", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Box_not_closed {
            get {
                return ResourceManager.GetString("ID_frmMain_Box_not_closed", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Box_not_found_probably_not_downloaded {
            get {
                return ResourceManager.GetString("ID_frmMain_Box_not_found_probably_not_downloaded", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Box_will_be_cleared_and_stamps_deleted_you_sure {
            get {
                return ResourceManager.GetString("ID_frmMain_Box_will_be_cleared_and_stamps_deleted_you_sure", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Clear_db {
            get {
                return ResourceManager.GetString("ID_frmMain_Clear_db", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Clearing_box {
            get {
                return ResourceManager.GetString("ID_frmMain_Clearing_box", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Data_is_about_to_be_sent_to_Server {
            get {
                return ResourceManager.GetString("ID_frmMain_Data_is_about_to_be_sent_to_Server", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Exit {
            get {
                return ResourceManager.GetString("ID_frmMain_Exit", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Failed_to_download_waybill_data_from_server {
            get {
                return ResourceManager.GetString("ID_frmMain_Failed_to_download_waybill_data_from_server", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_frmMain_IMPORTANT_this_data_has_priority and its _2 sibling are independent keys.
        /// Reading one never reads the other.
        /// </summary>
        internal static string ID_frmMain_IMPORTANT_this_data_has_priority {
            get {
                return ResourceManager.GetString("ID_frmMain_IMPORTANT_this_data_has_priority", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_IMPORTANT_this_data_has_priority_2 {
            get {
                return ResourceManager.GetString("ID_frmMain_IMPORTANT_this_data_has_priority_2", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_No_data_to_send {
            get {
                return ResourceManager.GetString("ID_frmMain_No_data_to_send", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_frmMain_No_open_boxes_in_database and ID_frmMain_No_open_boxes_in_local_db differ
        /// only in their final segment. They are separate entries that can hold different text.
        /// </summary>
        internal static string ID_frmMain_No_open_boxes_in_database {
            get {
                return ResourceManager.GetString("ID_frmMain_No_open_boxes_in_database", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_No_open_boxes_in_local_db {
            get {
                return ResourceManager.GetString("ID_frmMain_No_open_boxes_in_local_db", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_No_open_pallets_in_local_db {
            get {
                return ResourceManager.GetString("ID_frmMain_No_open_pallets_in_local_db", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_No_records_in_local_base {
            get {
                return ResourceManager.GetString("ID_frmMain_No_records_in_local_base", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns the stored text for this key only. The class does not insert the EGAIS_SERVICE
        /// entry or any version number into it.
        /// </summary>
        internal static string ID_frmMain_Offline_Client_EGAIS_SERVICE_version {
            get {
                return ResourceManager.GetString("ID_frmMain_Offline_Client_EGAIS_SERVICE_version", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Pack_database {
            get {
                return ResourceManager.GetString("ID_frmMain_Pack_database", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Packing_will_take_some_time_sure {
            get {
                return ResourceManager.GetString("ID_frmMain_Packing_will_take_some_time_sure", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Pallet_already_sent_to_server_need_to_deagregate_on_server {
            get {
                return ResourceManager.GetString("ID_frmMain_Pallet_already_sent_to_server_need_to_deagregate_on_server", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Pallet_is_still_opened {
            get {
                return ResourceManager.GetString("ID_frmMain_Pallet_is_still_opened", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Pallet_not_found_probably_not_downloaded {
            get {
                return ResourceManager.GetString("ID_frmMain_Pallet_not_found_probably_not_downloaded", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Pallet_will_be_cleared_you_sure {
            get {
                return ResourceManager.GetString("ID_frmMain_Pallet_will_be_cleared_you_sure", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Products_list_empty {
            get {
                return ResourceManager.GetString("ID_frmMain_Products_list_empty", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading this property only returns text. Nothing here restarts or stops the program.
        /// </summary>
        internal static string ID_frmMain_Restart_is_needed_prompt {
            get {
                return ResourceManager.GetString("ID_frmMain_Restart_is_needed_prompt", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Send_data_prompt {
            get {
                return ResourceManager.GetString("ID_frmMain_Send_data_prompt", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Set_up_COM_port {
            get {
                return ResourceManager.GetString("ID_frmMain_Set_up_COM_port", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Settings_saved {
            get {
                return ResourceManager.GetString("ID_frmMain_Settings_saved", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Stamps_were_not_uploaded {
            get {
                return ResourceManager.GetString("ID_frmMain_Stamps_were_not_uploaded", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Stamps_were_uploaded_to_server {
            get {
                return ResourceManager.GetString("ID_frmMain_Stamps_were_uploaded_to_server", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Sure_to_exit_program {
            get {
                return ResourceManager.GetString("ID_frmMain_Sure_to_exit_program", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_Sure_to_reset_to_defaults {
            get {
                return ResourceManager.GetString("ID_frmMain_Sure_to_reset_to_defaults", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_WARNING_All_loaded_stamps_will_be_deleted {
            get {
                return ResourceManager.GetString("ID_frmMain_WARNING_All_loaded_stamps_will_be_deleted", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_WARNING_All_loaded_stamps_will_be_replaced {
            get {
                return ResourceManager.GetString("ID_frmMain_WARNING_All_loaded_stamps_will_be_replaced", resourceCulture);
            }
        }
        
        internal static string ID_frmMain_You_delete_all_info_warning_you_sure {
            get {
                return ResourceManager.GetString("ID_frmMain_You_delete_all_info_warning_you_sure", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled ID_frmMainConsignmen_NoMixedContent, matching the property name. It
        /// sorts after the ID_frmMain_ keys because the underscore comes before letters.
        /// </summary>
        internal static string ID_frmMainConsignmen_NoMixedContent {
            get {
                return ResourceManager.GetString("ID_frmMainConsignmen_NoMixedContent", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two ID_frmNewProduct_ entries hold fixed text. This class performs no EAN-13 check.
        /// </summary>
        internal static string ID_frmNewProduct_EAN_already_exists {
            get {
                return ResourceManager.GetString("ID_frmNewProduct_EAN_already_exists", resourceCulture);
            }
        }
        
        internal static string ID_frmNewProduct_Entered_value_is_not_EAN13 {
            get {
                return ResourceManager.GetString("ID_frmNewProduct_Entered_value_is_not_EAN13", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the ID_frmVerifyWaybill_ block. It follows the same lookup rules, and every
        /// entry may be null if the key is absent from all resource tables.
        /// </summary>
        internal static string ID_frmVerifyWaybill_Box_already_fully_verified {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Box_already_fully_verified", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Box_barcode_invalid_format {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Box_barcode_invalid_format", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Box_barcode_not_found {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Box_barcode_not_found", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Box_must_be_fully_verified {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Box_must_be_fully_verified", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Box_was_not_selected {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Box_was_not_selected", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Box_will_be_marked_partially_verified_you_sure {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Box_will_be_marked_partially_verified_you_sure", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Conflict {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Conflict", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Data_about_to_be_sent_no_way_back_continue {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Data_about_to_be_sent_no_way_back_continue", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Finish_box_verification {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Finish_box_verification", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_If_you_sure_click_x_on_box_barcode {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_If_you_sure_click_x_on_box_barcode", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_If_you_sure_click_x_on_pallet_barcode {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_If_you_sure_click_x_on_pallet_barcode", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_If_you_sure_remove_them_from_list {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_If_you_sure_remove_them_from_list", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_No_more_unverified_stamps_finish_prompt {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_No_more_unverified_stamps_finish_prompt", resourceCulture);
            }
        }
        
        /// <summary>
        /// ID_frmVerifyWaybill_NO_to_leave_stamp_in_old_box and
        /// ID_frmVerifyWaybill_YES_to_move_stamp_here are separate entries. Any pairing of them
        /// happens in calling code.
        /// </summary>
        internal static string ID_frmVerifyWaybill_NO_to_leave_stamp_in_old_box {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_NO_to_leave_stamp_in_old_box", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Object_removal {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Object_removal", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Pallet_barcode_invalid_format {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Pallet_barcode_invalid_format", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Pallet_barcode_not_found {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Pallet_barcode_not_found", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Pallet_contents_are_not_verified {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Pallet_contents_are_not_verified", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Pallet_must_be_fully_verified {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Pallet_must_be_fully_verified", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Pallet_not_fully_verified {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Pallet_not_fully_verified", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Pallet_still_has_boxes {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Pallet_still_has_boxes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The yesno ending is part of the key name. The getter returns text only and shows no
        /// dialog itself.
        /// </summary>
        internal static string ID_frmVerifyWaybill_Scanned_barcode_absent_in_waybill_yesno {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Scanned_barcode_absent_in_waybill_yesno", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Stamp_already_been_scanned {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Stamp_already_been_scanned", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Stamp_barcode_invalid_format {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Stamp_barcode_invalid_format", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Stamp_in_another_box {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Stamp_in_another_box", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Stamp_present_in_another_box_move_here {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Stamp_present_in_another_box_move_here", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Stamp_saved {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Stamp_saved", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Stamps_verified {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Stamps_verified", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Verification_not_yet_complete {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Verification_not_yet_complete", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Waybill_has_mandatory_pallets_or_boxes {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Waybill_has_mandatory_pallets_or_boxes", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_Waybill_not_having_this_stamp {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_Waybill_not_having_this_stamp", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_YES_to_move_stamp_here {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_YES_to_move_stamp_here", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_YES_to_next_box_NO_continue_scanning {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_YES_to_next_box_NO_continue_scanning", resourceCulture);
            }
        }
        
        internal static string ID_frmVerifyWaybill_You_sure_to_delete_from_mandatory_list {
            get {
                return ResourceManager.GetString("ID_frmVerifyWaybill_You_sure_to_delete_from_mandatory_list", resourceCulture);
            }
        }
        
        /// <summary>
        /// The sole ID_Logger_ key, read like the others, and it returns null if absent.
        /// </summary>
        internal static string ID_Logger_Cannot_continue_to_ensure_data_integrity {
            get {
                return ResourceManager.GetString("ID_Logger_Cannot_continue_to_ensure_data_integrity", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ID_Program_ keys are plain lookups. Reading them does not check for other running
        /// instances.
        /// </summary>
        internal static string ID_Program_Already_Running {
            get {
                return ResourceManager.GetString("ID_Program_Already_Running", resourceCulture);
            }
        }
        
        internal static string ID_Program_Program_start {
            get {
                return ResourceManager.GetString("ID_Program_Program_start", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the ID_StampLoader_ block, which runs through
        /// ID_StampLoader_Uploading_stamps_preparing_request. Each member reads one entry.
        /// </summary>
        internal static string ID_StampLoader_Checking_for_range_collisions {
            get {
                return ResourceManager.GetString("ID_StampLoader_Checking_for_range_collisions", resourceCulture);
            }
        }
        
        internal static string ID_StampLoader_Detected_new_stamp_version {
            get {
                return ResourceManager.GetString("ID_StampLoader_Detected_new_stamp_version", resourceCulture);
            }
        }
        
        internal static string ID_StampLoader_Detected_old_stamp_version {
            get {
                return ResourceManager.GetString("ID_StampLoader_Detected_old_stamp_version", resourceCulture);
            }
        }
        
        internal static string ID_StampLoader_Duplicate_value_found_in_loaded_list {
            get {
                return ResourceManager.GetString("ID_StampLoader_Duplicate_value_found_in_loaded_list", resourceCulture);
            }
        }
        
        internal static string ID_StampLoader_Found_collisions_with_existing_consignments {
            get {
                return ResourceManager.GetString("ID_StampLoader_Found_collisions_with_existing_consignments", resourceCulture);
            }
        }
        
        internal static string ID_StampLoader_No_collisions_found {
            get {
                return ResourceManager.GetString("ID_StampLoader_No_collisions_found", resourceCulture);
            }
        }
        
        internal static string ID_StampLoader_Operation_aborted_by_user {
            get {
                return ResourceManager.GetString("ID_StampLoader_Operation_aborted_by_user", resourceCulture);
            }
        }
        
        internal static string ID_StampLoader_Processing_Complete {
            get {
                return ResourceManager.GetString("ID_StampLoader_Processing_Complete", resourceCulture);
            }
        }
        
        internal static string ID_StampLoader_Redundant_Element {
            get {
                return ResourceManager.GetString("ID_StampLoader_Redundant_Element", resourceCulture);
            }
        }
        
        internal static string ID_StampLoader_Server_returned_error_in_request {
            get {
                return ResourceManager.GetString("ID_StampLoader_Server_returned_error_in_request", resourceCulture);
            }
        }
        
        internal static string ID_StampLoader_Splitting_Into_Ranges_started {
            get {
                return ResourceManager.GetString("ID_StampLoader_Splitting_Into_Ranges_started", resourceCulture);
            }
        }
        
        internal static string ID_StampLoader_Stamp_element_missing {
            get {
                return ResourceManager.GetString("ID_StampLoader_Stamp_element_missing", resourceCulture);
            }
        }
        
        internal static string ID_StampLoader_Stamps_uploaded_successfully {
            get {
                return ResourceManager.GetString("ID_StampLoader_Stamps_uploaded_successfully", resourceCulture);
            }
        }
        
        internal static string ID_StampLoader_Unexpected_number_of_elements {
            get {
                return ResourceManager.GetString("ID_StampLoader_Unexpected_number_of_elements", resourceCulture);
            }
        }
        
        internal static string ID_StampLoader_Uploading_stamps_preparing_request {
            get {
                return ResourceManager.GetString("ID_StampLoader_Uploading_stamps_preparing_request", resourceCulture);
            }
        }
        
        /// <summary>
        /// Start of the ID_Transport_ keys. Reading them sends nothing and opens no connection.
        /// </summary>
        internal static string ID_Transport_Cancelled {
            get {
                return ResourceManager.GetString("ID_Transport_Cancelled", resourceCulture);
            }
        }
        
        internal static string ID_Transport_Could_not_connect_to_server {
            get {
                return ResourceManager.GetString("ID_Transport_Could_not_connect_to_server", resourceCulture);
            }
        }
        
        internal static string ID_Transport_Request_executing_error {
            get {
                return ResourceManager.GetString("ID_Transport_Request_executing_error", resourceCulture);
            }
        }
        
        internal static string ID_Transport_Sending_error {
            get {
                return ResourceManager.GetString("ID_Transport_Sending_error", resourceCulture);
            }
        }
        
        /// <summary>
        /// Differs from _SERVER_NOT_RESPONDING only by the missing leading underscore. The two keys
        /// can hold different text and are translated independently.
        /// </summary>
        internal static string SERVER_NOT_RESPONDING {
            get {
                return ResourceManager.GetString("SERVER_NOT_RESPONDING", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last member, fetched through the same culture-dependent lookup as the messages.
        /// Under a culture with its own entry its text can differ from the neutral one, and with no
        /// entry anywhere the property returns null.
        /// </summary>
        internal static string TIMESTAMP_FORMAT_STRING {
            get {
                // Like every getter above, this performs a fresh GetString call on each read, so
                // its value tracks the current Culture or, while Culture is null, the reading
                // thread's UI culture.
                return ResourceManager.GetString("TIMESTAMP_FORMAT_STRING", resourceCulture);
            }
        }
    }
}
