#pragma warning disable 1591

namespace LabelEditor {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションを指定して
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Language {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Language() {
        }
        
        /// <summary>
        ///   キャッシュされた ResourceManager インスタンスを返します。このクラスによって、
        ///   このアセンブリにキャッシュされたインスタンスが使用されます。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LabelEditor.Language", typeof(Language).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースに対し、
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string about {
            get {
                return ResourceManager.GetString("about", resourceCulture);
            }
        }
        
        internal static string add {
            get {
                return ResourceManager.GetString("add", resourceCulture);
            }
        }
        
        internal static string AddPageNum {
            get {
                return ResourceManager.GetString("AddPageNum", resourceCulture);
            }
        }
        
        internal static string address {
            get {
                return ResourceManager.GetString("address", resourceCulture);
            }
        }
        
        internal static string addressCopy {
            get {
                return ResourceManager.GetString("addressCopy", resourceCulture);
            }
        }
        
        internal static string alignBottom {
            get {
                return ResourceManager.GetString("alignBottom", resourceCulture);
            }
        }
        
        internal static string alignCenter {
            get {
                return ResourceManager.GetString("alignCenter", resourceCulture);
            }
        }
        
        internal static string alignLeft {
            get {
                return ResourceManager.GetString("alignLeft", resourceCulture);
            }
        }
        
        internal static string alignMiddle {
            get {
                return ResourceManager.GetString("alignMiddle", resourceCulture);
            }
        }
        
        internal static string alignRight {
            get {
                return ResourceManager.GetString("alignRight", resourceCulture);
            }
        }
        
        internal static string alignTop {
            get {
                return ResourceManager.GetString("alignTop", resourceCulture);
            }
        }
        
        internal static string allPage {
            get {
                return ResourceManager.GetString("allPage", resourceCulture);
            }
        }
        
        internal static string apply {
            get {
                return ResourceManager.GetString("apply", resourceCulture);
            }
        }
        
        internal static string arrow {
            get {
                return ResourceManager.GetString("arrow", resourceCulture);
            }
        }
        
        internal static string arrowEnd {
            get {
                return ResourceManager.GetString("arrowEnd", resourceCulture);
            }
        }
        
        internal static string arrowStart {
            get {
                return ResourceManager.GetString("arrowStart", resourceCulture);
            }
        }
        
        internal static string barcode {
            get {
                return ResourceManager.GetString("barcode", resourceCulture);
            }
        }
        
        internal static string barcodeProp {
            get {
                return ResourceManager.GetString("barcodeProp", resourceCulture);
            }
        }
        
        internal static string BlackWhite {
            get {
                return ResourceManager.GetString("BlackWhite", resourceCulture);
            }
        }
        
        internal static string bold {
            get {
                return ResourceManager.GetString("bold", resourceCulture);
            }
        }
        
        internal static string bringBack {
            get {
                return ResourceManager.GetString("bringBack", resourceCulture);
            }
        }
        
        internal static string bringBackward {
            get {
                return ResourceManager.GetString("bringBackward", resourceCulture);
            }
        }
        
        internal static string bringCenter {
            get {
                return ResourceManager.GetString("bringCenter", resourceCulture);
            }
        }
        
        internal static string bringForward {
            get {
                return ResourceManager.GetString("bringForward", resourceCulture);
            }
        }
        
        internal static string bringFront {
            get {
                return ResourceManager.GetString("bringFront", resourceCulture);
            }
        }
        
        internal static string cancel {
            get {
                return ResourceManager.GetString("cancel", resourceCulture);
            }
        }
        
        internal static string ChangeFile {
            get {
                return ResourceManager.GetString("ChangeFile", resourceCulture);
            }
        }
        
        internal static string changePaper {
            get {
                return ResourceManager.GetString("changePaper", resourceCulture);
            }
        }
        
        internal static string check {
            get {
                return ResourceManager.GetString("check", resourceCulture);
            }
        }
        
        internal static string choose {
            get {
                return ResourceManager.GetString("choose", resourceCulture);
            }
        }
        
        internal static string chooseField {
            get {
                return ResourceManager.GetString("chooseField", resourceCulture);
            }
        }
        
        internal static string choosePd {
            get {
                return ResourceManager.GetString("choosePd", resourceCulture);
            }
        }
        
        internal static string circle {
            get {
                return ResourceManager.GetString("circle", resourceCulture);
            }
        }
        
        internal static string clearDefault {
            get {
                return ResourceManager.GetString("clearDefault", resourceCulture);
            }
        }
        
        internal static string close {
            get {
                return ResourceManager.GetString("close", resourceCulture);
            }
        }
        
        internal static string colorBackground {
            get {
                return ResourceManager.GetString("colorBackground", resourceCulture);
            }
        }
        
        internal static string colorForeground {
            get {
                return ResourceManager.GetString("colorForeground", resourceCulture);
            }
        }
        
        internal static string colsN {
            get {
                return ResourceManager.GetString("colsN", resourceCulture);
            }
        }
        
        internal static string Column {
            get {
                return ResourceManager.GetString("Column", resourceCulture);
            }
        }
        
        internal static string company {
            get {
                return ResourceManager.GetString("company", resourceCulture);
            }
        }
        
        internal static string connField {
            get {
                return ResourceManager.GetString("connField", resourceCulture);
            }
        }
        
        internal static string connSerial {
            get {
                return ResourceManager.GetString("connSerial", resourceCulture);
            }
        }
        
        internal static string copies {
            get {
                return ResourceManager.GetString("copies", resourceCulture);
            }
        }
        
        internal static string copy {
            get {
                return ResourceManager.GetString("copy", resourceCulture);
            }
        }
        
        internal static string currPage {
            get {
                return ResourceManager.GetString("currPage", resourceCulture);
            }
        }
        
        internal static string cut {
            get {
                return ResourceManager.GetString("cut", resourceCulture);
            }
        }
        
        internal static string cutLine {
            get {
                return ResourceManager.GetString("cutLine", resourceCulture);
            }
        }
        
        internal static string data {
            get {
                return ResourceManager.GetString("data", resourceCulture);
            }
        }
        
        internal static string database {
            get {
                return ResourceManager.GetString("database", resourceCulture);
            }
        }
        
        internal static string database_List {
            get {
                return ResourceManager.GetString("database List", resourceCulture);
            }
        }
        
        internal static string dataFirst {
            get {
                return ResourceManager.GetString("dataFirst", resourceCulture);
            }
        }
        
        internal static string dataLast {
            get {
                return ResourceManager.GetString("dataLast", resourceCulture);
            }
        }
        
        internal static string dataManage {
            get {
                return ResourceManager.GetString("dataManage", resourceCulture);
            }
        }
        
        internal static string dataNext {
            get {
                return ResourceManager.GetString("dataNext", resourceCulture);
            }
        }
        
        internal static string dataPrev {
            get {
                return ResourceManager.GetString("dataPrev", resourceCulture);
            }
        }
        
        internal static string defaultPaper {
            get {
                return ResourceManager.GetString("defaultPaper", resourceCulture);
            }
        }
        
        internal static string delete {
            get {
                return ResourceManager.GetString("delete", resourceCulture);
            }
        }
        
        internal static string Desolve {
            get {
                return ResourceManager.GetString("Desolve", resourceCulture);
            }
        }
        
        internal static string dirDU {
            get {
                return ResourceManager.GetString("dirDU", resourceCulture);
            }
        }
        
        internal static string directInput {
            get {
                return ResourceManager.GetString("directInput", resourceCulture);
            }
        }
        
        internal static string direction {
            get {
                return ResourceManager.GetString("direction", resourceCulture);
            }
        }
        
        internal static string dirLR {
            get {
                return ResourceManager.GetString("dirLR", resourceCulture);
            }
        }
        
        internal static string dirRL {
            get {
                return ResourceManager.GetString("dirRL", resourceCulture);
            }
        }
        
        internal static string dirUD {
            get {
                return ResourceManager.GetString("dirUD", resourceCulture);
            }
        }
        
        internal static string displayChar {
            get {
                return ResourceManager.GetString("displayChar", resourceCulture);
            }
        }
        
        internal static string displayLine {
            get {
                return ResourceManager.GetString("displayLine", resourceCulture);
            }
        }
        
        internal static string edit {
            get {
                return ResourceManager.GetString("edit", resourceCulture);
            }
        }
        
        internal static string editField {
            get {
                return ResourceManager.GetString("editField", resourceCulture);
            }
        }
        
        internal static string empty {
            get {
                return ResourceManager.GetString("empty", resourceCulture);
            }
        }
        
        internal static string equal {
            get {
                return ResourceManager.GetString("equal", resourceCulture);
            }
        }
        
        internal static string errFont {
            get {
                return ResourceManager.GetString("errFont", resourceCulture);
            }
        }
        
        internal static string errInput {
            get {
                return ResourceManager.GetString("errInput", resourceCulture);
            }
        }
        
        internal static string errOpen {
            get {
                return ResourceManager.GetString("errOpen", resourceCulture);
            }
        }
        
        internal static string errSave {
            get {
                return ResourceManager.GetString("errSave", resourceCulture);
            }
        }
        
        internal static string exit {
            get {
                return ResourceManager.GetString("exit", resourceCulture);
            }
        }
        
        internal static string fail {
            get {
                return ResourceManager.GetString("fail", resourceCulture);
            }
        }
        
        internal static string fax {
            get {
                return ResourceManager.GetString("fax", resourceCulture);
            }
        }
        
        internal static string fField {
            get {
                return ResourceManager.GetString("fField", resourceCulture);
            }
        }
        
        internal static string file {
            get {
                return ResourceManager.GetString("file", resourceCulture);
            }
        }
        
        internal static string fill {
            get {
                return ResourceManager.GetString("fill", resourceCulture);
            }
        }
        
        internal static string fixBack {
            get {
                return ResourceManager.GetString("fixBack", resourceCulture);
            }
        }
        
        internal static string fixFront {
            get {
                return ResourceManager.GetString("fixFront", resourceCulture);
            }
        }
        
        internal static string fontSet {
            get {
                return ResourceManager.GetString("fontSet", resourceCulture);
            }
        }
        
        internal static string getData {
            get {
                return ResourceManager.GetString("getData", resourceCulture);
            }
        }
        
        internal static string gradation {
            get {
                return ResourceManager.GetString("gradation", resourceCulture);
            }
        }
        
        internal static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }
        
        internal static string help {
            get {
                return ResourceManager.GetString("help", resourceCulture);
            }
        }
        
        internal static string horizen {
            get {
                return ResourceManager.GetString("horizen", resourceCulture);
            }
        }
        
        internal static string image {
            get {
                return ResourceManager.GetString("image", resourceCulture);
            }
        }
        
        internal static string imageChange {
            get {
                return ResourceManager.GetString("imageChange", resourceCulture);
            }
        }
        
        internal static string imageFile {
            get {
                return ResourceManager.GetString("imageFile", resourceCulture);
            }
        }
        
        internal static string imageFlipHor {
            get {
                return ResourceManager.GetString("imageFlipHor", resourceCulture);
            }
        }
        
        internal static string imageFlipVer {
            get {
                return ResourceManager.GetString("imageFlipVer", resourceCulture);
            }
        }
        
        internal static string imageRotateLeft {
            get {
                return ResourceManager.GetString("imageRotateLeft", resourceCulture);
            }
        }
        
        internal static string imageRotateRight {
            get {
                return ResourceManager.GetString("imageRotateRight", resourceCulture);
            }
        }
        
        internal static string incNum {
            get {
                return ResourceManager.GetString("incNum", resourceCulture);
            }
        }
        
        internal static string inField {
            get {
                return ResourceManager.GetString("inField", resourceCulture);
            }
        }
        
        internal static string info {
            get {
                return ResourceManager.GetString("info", resourceCulture);
            }
        }
        
        internal static string inputData {
            get {
                return ResourceManager.GetString("inputData", resourceCulture);
            }
        }
        
        internal static string inputDirect {
            get {
                return ResourceManager.GetString("inputDirect", resourceCulture);
            }
        }
        
        internal static string insert {
            get {
                return ResourceManager.GetString("insert", resourceCulture);
            }
        }
        
        internal static string Invalid_Barcode_Number {
            get {
                return ResourceManager.GetString("Invalid_Barcode_Number", resourceCulture);
            }
        }
        
        internal static string italic {
            get {
                return ResourceManager.GetString("italic", resourceCulture);
            }
        }
        
        internal static string larger {
            get {
                return ResourceManager.GetString("larger", resourceCulture);
            }
        }
        
        internal static string lbDocMargin {
            get {
                return ResourceManager.GetString("lbDocMargin", resourceCulture);
            }
        }
        
        internal static string lbDocSize {
            get {
                return ResourceManager.GetString("lbDocSize", resourceCulture);
            }
        }
        
        internal static string lbf {
            get {
                return ResourceManager.GetString("lbf", resourceCulture);
            }
        }
        
        internal static string lbLabelCnt {
            get {
                return ResourceManager.GetString("lbLabelCnt", resourceCulture);
            }
        }
        
        internal static string lbLabelMargin {
            get {
                return ResourceManager.GetString("lbLabelMargin", resourceCulture);
            }
        }
        
        internal static string lbLabelSize {
            get {
                return ResourceManager.GetString("lbLabelSize", resourceCulture);
            }
        }
        
        internal static string left {
            get {
                return ResourceManager.GetString("left", resourceCulture);
            }
        }
        
        internal static string line {
            get {
                return ResourceManager.GetString("line", resourceCulture);
            }
        }
        
        internal static string lineCr {
            get {
                return ResourceManager.GetString("lineCr", resourceCulture);
            }
        }
        
        internal static string lineDirection {
            get {
                return ResourceManager.GetString("lineDirection", resourceCulture);
            }
        }
        
        internal static string lineHor {
            get {
                return ResourceManager.GetString("lineHor", resourceCulture);
            }
        }
        
        internal static string linespace {
            get {
                return ResourceManager.GetString("linespace", resourceCulture);
            }
        }
        
        internal static string lineThick {
            get {
                return ResourceManager.GetString("lineThick", resourceCulture);
            }
        }
        
        internal static string lineType {
            get {
                return ResourceManager.GetString("lineType", resourceCulture);
            }
        }
        
        internal static string lineVer {
            get {
                return ResourceManager.GetString("lineVer", resourceCulture);
            }
        }
        
        internal static string makeDefault {
            get {
                return ResourceManager.GetString("makeDefault", resourceCulture);
            }
        }
        
        internal static string MarginTest {
            get {
                return ResourceManager.GetString("MarginTest", resourceCulture);
            }
        }
        
        internal static string maxUndo {
            get {
                return ResourceManager.GetString("maxUndo", resourceCulture);
            }
        }
        
        internal static string modify {
            get {
                return ResourceManager.GetString("modify", resourceCulture);
            }
        }
        
        internal static string msgClose {
            get {
                return ResourceManager.GetString("msgClose", resourceCulture);
            }
        }
        
        internal static string msgCont {
            get {
                return ResourceManager.GetString("msgCont", resourceCulture);
            }
        }
        
        internal static string msgCopyDone {
            get {
                return ResourceManager.GetString("msgCopyDone", resourceCulture);
            }
        }
        
        internal static string msgDB {
            get {
                return ResourceManager.GetString("msgDB", resourceCulture);
            }
        }
        
        internal static string msgDefault {
            get {
                return ResourceManager.GetString("msgDefault", resourceCulture);
            }
        }
        
        internal static string msgEnter {
            get {
                return ResourceManager.GetString("msgEnter", resourceCulture);
            }
        }
        
        internal static string MsgInputText {
            get {
                return ResourceManager.GetString("MsgInputText", resourceCulture);
            }
        }
        
        internal static string msgLabelOver {
            get {
                return ResourceManager.GetString("msgLabelOver", resourceCulture);
            }
        }
        
        internal static string msgNeedIE {
            get {
                return ResourceManager.GetString("msgNeedIE", resourceCulture);
            }
        }
        
        internal static string msgNotDel {
            get {
                return ResourceManager.GetString("msgNotDel", resourceCulture);
            }
        }
        
        internal static string msgNotRestore {
            get {
                return ResourceManager.GetString("msgNotRestore", resourceCulture);
            }
        }
        
        internal static string msgOpenFail {
            get {
                return ResourceManager.GetString("msgOpenFail", resourceCulture);
            }
        }
        
        internal static string msgPage {
            get {
                return ResourceManager.GetString("msgPage", resourceCulture);
            }
        }
        
        internal static string msgPage2 {
            get {
                return ResourceManager.GetString("msgPage2", resourceCulture);
            }
        }
        
        internal static string msgPostInput {
            get {
                return ResourceManager.GetString("msgPostInput", resourceCulture);
            }
        }
        
        internal static string msgSave {
            get {
                return ResourceManager.GetString("msgSave", resourceCulture);
            }
        }
        
        internal static string MsgSearchConfirm {
            get {
                return ResourceManager.GetString("MsgSearchConfirm", resourceCulture);
            }
        }
        
        internal static string MsgSearchEnded_StartFromFirst {
            get {
                return ResourceManager.GetString("MsgSearchEnded_StartFromFirst", resourceCulture);
            }
        }
        
        internal static string name {
            get {
                return ResourceManager.GetString("name", resourceCulture);
            }
        }
        
        internal static string needStandard {
            get {
                return ResourceManager.GetString("needStandard", resourceCulture);
            }
        }
        
        internal static string newField {
            get {
                return ResourceManager.GetString("newField", resourceCulture);
            }
        }
        
        internal static string newFile {
            get {
                return ResourceManager.GetString("newFile", resourceCulture);
            }
        }
        
        internal static string newProject {
            get {
                return ResourceManager.GetString("newProject", resourceCulture);
            }
        }
        
        internal static string next {
            get {
                return ResourceManager.GetString("next", resourceCulture);
            }
        }
        
        internal static string noPreview {
            get {
                return ResourceManager.GetString("noPreview", resourceCulture);
            }
        }
        
        internal static string noProject {
            get {
                return ResourceManager.GetString("noProject", resourceCulture);
            }
        }
        
        internal static string noResult {
            get {
                return ResourceManager.GetString("noResult", resourceCulture);
            }
        }
        
        internal static string number {
            get {
                return ResourceManager.GetString("number", resourceCulture);
            }
        }
        
        internal static string ok {
            get {
                return ResourceManager.GetString("ok", resourceCulture);
            }
        }
        
        internal static string open {
            get {
                return ResourceManager.GetString("open", resourceCulture);
            }
        }
        
        internal static string openExistPrj {
            get {
                return ResourceManager.GetString("openExistPrj", resourceCulture);
            }
        }
        
        internal static string openList {
            get {
                return ResourceManager.GetString("openList", resourceCulture);
            }
        }
        
        internal static string openRecentPrj {
            get {
                return ResourceManager.GetString("openRecentPrj", resourceCulture);
            }
        }
        
        internal static string option {
            get {
                return ResourceManager.GetString("option", resourceCulture);
            }
        }
        
        internal static string pageAdd {
            get {
                return ResourceManager.GetString("pageAdd", resourceCulture);
            }
        }
        
        internal static string pageCopy2CurrLabel {
            get {
                return ResourceManager.GetString("pageCopy2CurrLabel", resourceCulture);
            }
        }
        
        internal static string pageCopyAll {
            get {
                return ResourceManager.GetString("pageCopyAll", resourceCulture);
            }
        }
        
        internal static string pageDelete {
            get {
                return ResourceManager.GetString("pageDelete", resourceCulture);
            }
        }
        
        internal static string paste {
            get {
                return ResourceManager.GetString("paste", resourceCulture);
            }
        }
        
        internal static string path {
            get {
                return ResourceManager.GetString("path", resourceCulture);
            }
        }
        
        internal static string pathSample {
            get {
                return ResourceManager.GetString("pathSample", resourceCulture);
            }
        }
        
        internal static string pathSave {
            get {
                return ResourceManager.GetString("pathSave", resourceCulture);
            }
        }
        
        internal static string pattern {
            get {
                return ResourceManager.GetString("pattern", resourceCulture);
            }
        }
        
        internal static string pdClass {
            get {
                return ResourceManager.GetString("pdClass", resourceCulture);
            }
        }
        
        internal static string phone {
            get {
                return ResourceManager.GetString("phone", resourceCulture);
            }
        }
        
        internal static string PopMenuSelect {
            get {
                return ResourceManager.GetString("PopMenuSelect", resourceCulture);
            }
        }
        
        internal static string PopMenuUnSelect {
            get {
                return ResourceManager.GetString("PopMenuUnSelect", resourceCulture);
            }
        }
        
        internal static string post {
            get {
                return ResourceManager.GetString("post", resourceCulture);
            }
        }
        
        internal static string postbarcode {
            get {
                return ResourceManager.GetString("postbarcode", resourceCulture);
            }
        }
        
        internal static string postCopy {
            get {
                return ResourceManager.GetString("postCopy", resourceCulture);
            }
        }
        
        internal static string prev {
            get {
                return ResourceManager.GetString("prev", resourceCulture);
            }
        }
        
        internal static string preview {
            get {
                return ResourceManager.GetString("preview", resourceCulture);
            }
        }
        
        internal static string print {
            get {
                return ResourceManager.GetString("print", resourceCulture);
            }
        }
        
        internal static string printCnt {
            get {
                return ResourceManager.GetString("printCnt", resourceCulture);
            }
        }
        
        internal static string printCutLine {
            get {
                return ResourceManager.GetString("printCutLine", resourceCulture);
            }
        }
        
        internal static string printer {
            get {
                return ResourceManager.GetString("printer", resourceCulture);
            }
        }
        
        internal static string printOne {
            get {
                return ResourceManager.GetString("printOne", resourceCulture);
            }
        }
        
        internal static string printPreview {
            get {
                return ResourceManager.GetString("printPreview", resourceCulture);
            }
        }
        
        internal static string printRange {
            get {
                return ResourceManager.GetString("printRange", resourceCulture);
            }
        }
        
        internal static string printSetup {
            get {
                return ResourceManager.GetString("printSetup", resourceCulture);
            }
        }
        
        internal static string printType {
            get {
                return ResourceManager.GetString("printType", resourceCulture);
            }
        }
        
        internal static string readyForMovieHelp {
            get {
                return ResourceManager.GetString("readyForMovieHelp", resourceCulture);
            }
        }
        
        internal static string recentOpen {
            get {
                return ResourceManager.GetString("recentOpen", resourceCulture);
            }
        }
        
        internal static string recentPrj {
            get {
                return ResourceManager.GetString("recentPrj", resourceCulture);
            }
        }
        
        internal static string rectangle {
            get {
                return ResourceManager.GetString("rectangle", resourceCulture);
            }
        }
        
        internal static string remote {
            get {
                return ResourceManager.GetString("remote", resourceCulture);
            }
        }
        
        internal static string rotateHor {
            get {
                return ResourceManager.GetString("rotateHor", resourceCulture);
            }
        }
        
        internal static string rotateVer {
            get {
                return ResourceManager.GetString("rotateVer", resourceCulture);
            }
        }
        
        internal static string roundRectangle {
            get {
                return ResourceManager.GetString("roundRectangle", resourceCulture);
            }
        }
        
        internal static string roundSize {
            get {
                return ResourceManager.GetString("roundSize", resourceCulture);
            }
        }
        
        internal static string Row {
            get {
                return ResourceManager.GetString("Row", resourceCulture);
            }
        }
        
        internal static string rowsN {
            get {
                return ResourceManager.GetString("rowsN", resourceCulture);
            }
        }
        
        internal static string ruler {
            get {
                return ResourceManager.GetString("ruler", resourceCulture);
            }
        }
        
        internal static string sample {
            get {
                return ResourceManager.GetString("sample", resourceCulture);
            }
        }
        
        internal static string save {
            get {
                return ResourceManager.GetString("save", resourceCulture);
            }
        }
        
        internal static string saveAs {
            get {
                return ResourceManager.GetString("saveAs", resourceCulture);
            }
        }
        
        internal static string saveComplete {
            get {
                return ResourceManager.GetString("saveComplete", resourceCulture);
            }
        }
        
        internal static string saveConfirm {
            get {
                return ResourceManager.GetString("saveConfirm", resourceCulture);
            }
        }
        
        internal static string search {
            get {
                return ResourceManager.GetString("search", resourceCulture);
            }
        }
        
        internal static string searchPost {
            get {
                return ResourceManager.GetString("searchPost", resourceCulture);
            }
        }
        
        internal static string select {
            get {
                return ResourceManager.GetString("select", resourceCulture);
            }
        }
        
        internal static string selectAll {
            get {
                return ResourceManager.GetString("selectAll", resourceCulture);
            }
        }
        
        internal static string selectTable {
            get {
                return ResourceManager.GetString("selectTable", resourceCulture);
            }
        }
        
        internal static string serial {
            get {
                return ResourceManager.GetString("serial", resourceCulture);
            }
        }
        
        internal static string serialLength {
            get {
                return ResourceManager.GetString("serialLength", resourceCulture);
            }
        }
        
        internal static string ServiceTel {
            get {
                return ResourceManager.GetString("ServiceTel", resourceCulture);
            }
        }
        
        internal static string setMargin {
            get {
                return ResourceManager.GetString("setMargin", resourceCulture);
            }
        }
        
        internal static string setting {
            get {
                return ResourceManager.GetString("setting", resourceCulture);
            }
        }
        
        internal static string showSelect {
            get {
                return ResourceManager.GetString("showSelect", resourceCulture);
            }
        }
        
        internal static string size {
            get {
                return ResourceManager.GetString("size", resourceCulture);
            }
        }
        
        internal static string smaller {
            get {
                return ResourceManager.GetString("smaller", resourceCulture);
            }
        }
        
        internal static string space {
            get {
                return ResourceManager.GetString("space", resourceCulture);
            }
        }
        
        internal static string startNum {
            get {
                return ResourceManager.GetString("startNum", resourceCulture);
            }
        }
        
        internal static string stroke {
            get {
                return ResourceManager.GetString("stroke", resourceCulture);
            }
        }
        
        internal static string success {
            get {
                return ResourceManager.GetString("success", resourceCulture);
            }
        }
        
        internal static string text {
            get {
                return ResourceManager.GetString("text", resourceCulture);
            }
        }
        
        internal static string then {
            get {
                return ResourceManager.GetString("then", resourceCulture);
            }
        }
        
        internal static string title {
            get {
                return ResourceManager.GetString("title", resourceCulture);
            }
        }
        
        internal static string tool {
            get {
                return ResourceManager.GetString("tool", resourceCulture);
            }
        }
        
        internal static string toolBasic {
            get {
                return ResourceManager.GetString("toolBasic", resourceCulture);
            }
        }
        
        internal static string toolData {
            get {
                return ResourceManager.GetString("toolData", resourceCulture);
            }
        }
        
        internal static string toolEdit {
            get {
                return ResourceManager.GetString("toolEdit", resourceCulture);
            }
        }
        
        internal static string toolImage {
            get {
                return ResourceManager.GetString("toolImage", resourceCulture);
            }
        }
        
        internal static string toolTemplate {
            get {
                return ResourceManager.GetString("toolTemplate", resourceCulture);
            }
        }
        
        internal static string Transparent {
            get {
                return ResourceManager.GetString("Transparent", resourceCulture);
            }
        }
        
        internal static string type {
            get {
                return ResourceManager.GetString("type", resourceCulture);
            }
        }
        
        internal static string underline {
            get {
                return ResourceManager.GetString("underline", resourceCulture);
            }
        }
        
        internal static string undo {
            get {
                return ResourceManager.GetString("undo", resourceCulture);
            }
        }
        
        internal static string unitLabel {
            get {
                return ResourceManager.GetString("unitLabel", resourceCulture);
            }
        }
        
        internal static string unitPaper {
            get {
                return ResourceManager.GetString("unitPaper", resourceCulture);
            }
        }
        
        internal static string upper {
            get {
                return ResourceManager.GetString("upper", resourceCulture);
            }
        }
        
        internal static string useSample {
            get {
                return ResourceManager.GetString("useSample", resourceCulture);
            }
        }
        
        internal static string view {
            get {
                return ResourceManager.GetString("view", resourceCulture);
            }
        }
        
        internal static string viewHelp {
            get {
                return ResourceManager.GetString("viewHelp", resourceCulture);
            }
        }
        
        internal static string viewInput {
            get {
                return ResourceManager.GetString("viewInput", resourceCulture);
            }
        }
        
        internal static string viewList {
            get {
                return ResourceManager.GetString("viewList", resourceCulture);
            }
        }
        
        internal static string viewMovieHelp {
            get {
                return ResourceManager.GetString("viewMovieHelp", resourceCulture);
            }
        }
        
        internal static string warning {
            get {
                return ResourceManager.GetString("warning", resourceCulture);
            }
        }
        
        internal static string Width {
            get {
                return ResourceManager.GetString("Width", resourceCulture);
            }
        }
        
        internal static string wordart {
            get {
                return ResourceManager.GetString("wordart", resourceCulture);
            }
        }
        
        internal static string wordart_angle {
            get {
                return ResourceManager.GetString("wordart_angle", resourceCulture);
            }
        }
        
        internal static string wordart_type {
            get {
                return ResourceManager.GetString("wordart_type", resourceCulture);
            }
        }
        
        internal static string ZipCodeFrame {
            get {
                return ResourceManager.GetString("ZipCodeFrame", resourceCulture);
            }
        }
        
        internal static string zoomInOut {
            get {
                return ResourceManager.GetString("zoomInOut", resourceCulture);
            }
        }
    }
}
