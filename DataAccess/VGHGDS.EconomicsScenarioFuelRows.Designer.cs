#pragma warning disable 1591

namespace DataAccess {
    
    
    public partial class VGHGDS : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class EconomicsRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPayPeriodNull() {
                this[this.tableEconomics.PayPeriodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCafeFineNull() {
                return this.IsNull(this.tableEconomics.CafeFineColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCafeFineNull() {
                this[this.tableEconomics.CafeFineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGapNull() {
                return this.IsNull(this.tableEconomics.GapColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGapNull() {
                this[this.tableEconomics.GapColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThreshCostNull() {
                return this.IsNull(this.tableEconomics.ThreshCostColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThreshCostNull() {
                this[this.tableEconomics.ThreshCostColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCO2IncrRateNull() {
                return this.IsNull(this.tableEconomics.CO2IncrRateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCO2IncrRateNull() {
                this[this.tableEconomics.CO2IncrRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCarLifeVMTNull() {
                return this.IsNull(this.tableEconomics.CarLifeVMTColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCarLifeVMTNull() {
                this[this.tableEconomics.CarLifeVMTColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTrkLifeVMTNull() {
                return this.IsNull(this.tableEconomics.TrkLifeVMTColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTrkLifeVMTNull() {
                this[this.tableEconomics.TrkLifeVMTColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class ScenarioRow : global::System.Data.DataRow {
            private ScenarioDataTable tableScenario;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ScenarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableScenario = ((ScenarioDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ID {
                get {
                    return ((string)(this[this.tableScenario.IDColumn]));
                }
                set {
                    this[this.tableScenario.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tableScenario.NameColumn]));
                }
                set {
                    this[this.tableScenario.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BaseYear {
                get {
                    try {
                        return ((string)(this[this.tableScenario.BaseYearColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BaseYear\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.BaseYearColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TargetType {
                get {
                    try {
                        return ((string)(this[this.tableScenario.TargetTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetType\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.TargetTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TarfOption {
                get {
                    try {
                        return ((string)(this[this.tableScenario.TarfOptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TarfOption\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.TarfOptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TargetFunType {
                get {
                    try {
                        return ((string)(this[this.tableScenario.TargetFunTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TargetFunType\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.TargetFunTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FleetTypes {
                get {
                    try {
                        return ((string)(this[this.tableScenario.FleetTypesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FleetTypes\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.FleetTypesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Cycles {
                get {
                    try {
                        return ((string)(this[this.tableScenario.CyclesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Cycles\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.CyclesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TradeLimit {
                get {
                    try {
                        return ((string)(this[this.tableScenario.TradeLimitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TradeLimit\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.TradeLimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MarketFile {
                get {
                    return ((string)(this[this.tableScenario.MarketFileColumn]));
                }
                set {
                    this[this.tableScenario.MarketFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TechFile {
                get {
                    try {
                        return ((string)(this[this.tableScenario.TechFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TechFile\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.TechFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FuelFile {
                get {
                    try {
                        return ((string)(this[this.tableScenario.FuelFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FuelFile\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.FuelFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReferFile {
                get {
                    try {
                        return ((string)(this[this.tableScenario.ReferFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ReferFile\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.ReferFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScenarioFile {
                get {
                    try {
                        return ((string)(this[this.tableScenario.ScenarioFileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScenarioFile\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.ScenarioFileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AppVersion {
                get {
                    try {
                        return ((string)(this[this.tableScenario.AppVersionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AppVersion\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.AppVersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    try {
                        return ((string)(this[this.tableScenario.UserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UserName\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.UserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RunDate {
                get {
                    try {
                        return ((string)(this[this.tableScenario.RunDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RunDate\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.RunDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CarSalesCycle1 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.CarSalesCycle1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CarSalesCycle1\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.CarSalesCycle1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TruckSalesCycle1 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.TruckSalesCycle1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TruckSalesCycle1\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.TruckSalesCycle1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CarSalesCycle2 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.CarSalesCycle2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CarSalesCycle2\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.CarSalesCycle2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TruckSalesCycle2 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.TruckSalesCycle2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TruckSalesCycle2\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.TruckSalesCycle2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CarSalesCycle3 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.CarSalesCycle3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CarSalesCycle3\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.CarSalesCycle3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TruckSalesCycle3 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.TruckSalesCycle3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TruckSalesCycle3\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.TruckSalesCycle3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CarSalesCycle4 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.CarSalesCycle4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CarSalesCycle4\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.CarSalesCycle4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TruckSalesCycle4 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.TruckSalesCycle4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TruckSalesCycle4\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.TruckSalesCycle4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CarSalesCycle5 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.CarSalesCycle5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CarSalesCycle5\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.CarSalesCycle5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TruckSalesCycle5 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.TruckSalesCycle5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TruckSalesCycle5\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.TruckSalesCycle5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CarSalesCycle6 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.CarSalesCycle6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CarSalesCycle6\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.CarSalesCycle6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TruckSalesCycle6 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.TruckSalesCycle6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TruckSalesCycle6\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.TruckSalesCycle6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CarSalesCycle7 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.CarSalesCycle7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CarSalesCycle7\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.CarSalesCycle7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TruckSalesCycle7 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.TruckSalesCycle7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TruckSalesCycle7\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.TruckSalesCycle7Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CarSalesCycle8 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.CarSalesCycle8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CarSalesCycle8\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.CarSalesCycle8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TruckSalesCycle8 {
                get {
                    try {
                        return ((string)(this[this.tableScenario.TruckSalesCycle8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TruckSalesCycle8\' in table \'Scenario\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableScenario.TruckSalesCycle8Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaseYearNull() {
                return this.IsNull(this.tableScenario.BaseYearColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaseYearNull() {
                this[this.tableScenario.BaseYearColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargetTypeNull() {
                return this.IsNull(this.tableScenario.TargetTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetTypeNull() {
                this[this.tableScenario.TargetTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTarfOptionNull() {
                return this.IsNull(this.tableScenario.TarfOptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTarfOptionNull() {
                this[this.tableScenario.TarfOptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTargetFunTypeNull() {
                return this.IsNull(this.tableScenario.TargetFunTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTargetFunTypeNull() {
                this[this.tableScenario.TargetFunTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFleetTypesNull() {
                return this.IsNull(this.tableScenario.FleetTypesColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFleetTypesNull() {
                this[this.tableScenario.FleetTypesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCyclesNull() {
                return this.IsNull(this.tableScenario.CyclesColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCyclesNull() {
                this[this.tableScenario.CyclesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTradeLimitNull() {
                return this.IsNull(this.tableScenario.TradeLimitColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTradeLimitNull() {
                this[this.tableScenario.TradeLimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTechFileNull() {
                return this.IsNull(this.tableScenario.TechFileColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTechFileNull() {
                this[this.tableScenario.TechFileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFuelFileNull() {
                return this.IsNull(this.tableScenario.FuelFileColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFuelFileNull() {
                this[this.tableScenario.FuelFileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReferFileNull() {
                return this.IsNull(this.tableScenario.ReferFileColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReferFileNull() {
                this[this.tableScenario.ReferFileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScenarioFileNull() {
                return this.IsNull(this.tableScenario.ScenarioFileColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScenarioFileNull() {
                this[this.tableScenario.ScenarioFileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAppVersionNull() {
                return this.IsNull(this.tableScenario.AppVersionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAppVersionNull() {
                this[this.tableScenario.AppVersionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserNameNull() {
                return this.IsNull(this.tableScenario.UserNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUserNameNull() {
                this[this.tableScenario.UserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRunDateNull() {
                return this.IsNull(this.tableScenario.RunDateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRunDateNull() {
                this[this.tableScenario.RunDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCarSalesCycle1Null() {
                return this.IsNull(this.tableScenario.CarSalesCycle1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCarSalesCycle1Null() {
                this[this.tableScenario.CarSalesCycle1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTruckSalesCycle1Null() {
                return this.IsNull(this.tableScenario.TruckSalesCycle1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTruckSalesCycle1Null() {
                this[this.tableScenario.TruckSalesCycle1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCarSalesCycle2Null() {
                return this.IsNull(this.tableScenario.CarSalesCycle2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCarSalesCycle2Null() {
                this[this.tableScenario.CarSalesCycle2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTruckSalesCycle2Null() {
                return this.IsNull(this.tableScenario.TruckSalesCycle2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTruckSalesCycle2Null() {
                this[this.tableScenario.TruckSalesCycle2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCarSalesCycle3Null() {
                return this.IsNull(this.tableScenario.CarSalesCycle3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCarSalesCycle3Null() {
                this[this.tableScenario.CarSalesCycle3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTruckSalesCycle3Null() {
                return this.IsNull(this.tableScenario.TruckSalesCycle3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTruckSalesCycle3Null() {
                this[this.tableScenario.TruckSalesCycle3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCarSalesCycle4Null() {
                return this.IsNull(this.tableScenario.CarSalesCycle4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCarSalesCycle4Null() {
                this[this.tableScenario.CarSalesCycle4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTruckSalesCycle4Null() {
                return this.IsNull(this.tableScenario.TruckSalesCycle4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTruckSalesCycle4Null() {
                this[this.tableScenario.TruckSalesCycle4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCarSalesCycle5Null() {
                return this.IsNull(this.tableScenario.CarSalesCycle5Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCarSalesCycle5Null() {
                this[this.tableScenario.CarSalesCycle5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTruckSalesCycle5Null() {
                return this.IsNull(this.tableScenario.TruckSalesCycle5Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTruckSalesCycle5Null() {
                this[this.tableScenario.TruckSalesCycle5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCarSalesCycle6Null() {
                return this.IsNull(this.tableScenario.CarSalesCycle6Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCarSalesCycle6Null() {
                this[this.tableScenario.CarSalesCycle6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTruckSalesCycle6Null() {
                return this.IsNull(this.tableScenario.TruckSalesCycle6Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTruckSalesCycle6Null() {
                this[this.tableScenario.TruckSalesCycle6Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCarSalesCycle7Null() {
                return this.IsNull(this.tableScenario.CarSalesCycle7Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCarSalesCycle7Null() {
                this[this.tableScenario.CarSalesCycle7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTruckSalesCycle7Null() {
                return this.IsNull(this.tableScenario.TruckSalesCycle7Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTruckSalesCycle7Null() {
                this[this.tableScenario.TruckSalesCycle7Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCarSalesCycle8Null() {
                return this.IsNull(this.tableScenario.CarSalesCycle8Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCarSalesCycle8Null() {
                this[this.tableScenario.CarSalesCycle8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTruckSalesCycle8Null() {
                return this.IsNull(this.tableScenario.TruckSalesCycle8Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTruckSalesCycle8Null() {
                this[this.tableScenario.TruckSalesCycle8Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StepResultRow[] GetStepResultRows() {
                if ((this.Table.ChildRelations["FK_Scenario_Manufacturer"] == null)) {
                    return new StepResultRow[0];
                }
                else {
                    return ((StepResultRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Scenario_Manufacturer"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public EconomicsRow[] GetEconomicsRows() {
                if ((this.Table.ChildRelations["FK_Scenario_Economics"] == null)) {
                    return new EconomicsRow[0];
                }
                else {
                    return ((EconomicsRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Scenario_Economics"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TargetRow[] GetTargetRows() {
                if ((this.Table.ChildRelations["FK_Scenario_Target"] == null)) {
                    return new TargetRow[0];
                }
                else {
                    return ((TargetRow[])(base.GetChildRows(this.Table.ChildRelations["FK_Scenario_Target"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VehicleRow[] GetVehicleRows() {
                if ((this.Table.ChildRelations["Scenario_Vehicle"] == null)) {
                    return new VehicleRow[0];
                }
                else {
                    return ((VehicleRow[])(base.GetChildRows(this.Table.ChildRelations["Scenario_Vehicle"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FuelRow : global::System.Data.DataRow {
            private FuelDataTable tableFuel;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FuelRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFuel = ((FuelDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableFuel.IDColumn]));
                }
                set {
                    this[this.tableFuel.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FuelType {
                get {
                    try {
                        return ((string)(this[this.tableFuel.FuelTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FuelType\' in table \'Fuel\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFuel.FuelTypeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
