namespace DataAccess {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class VGHGDS : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class VehicleRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TEBTechPkg14 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.TEBTechPkg14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEBTechPkg14\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.TEBTechPkg14Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TEBTechPkg15 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.TEBTechPkg15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEBTechPkg15\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.TEBTechPkg15Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TEBTechPkg16 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.TEBTechPkg16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEBTechPkg16\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.TEBTechPkg16Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TEBTechPkg17 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.TEBTechPkg17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEBTechPkg17\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.TEBTechPkg17Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TEBTechPkg18 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.TEBTechPkg18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEBTechPkg18\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.TEBTechPkg18Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TEBTechPkg19 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.TEBTechPkg19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEBTechPkg19\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.TEBTechPkg19Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TEBTechPkg20 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.TEBTechPkg20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEBTechPkg20\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.TEBTechPkg20Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg1 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg1\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg2 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg2\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg3 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg3\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg4 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg4\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg5 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg5\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg6 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg6\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg7 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg7\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg8 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg8\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg8Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg9 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg9Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg9\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg9Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg10 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg10Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg10\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg10Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg11 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg11Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg11\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg11Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg12 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg12Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg12\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg12Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg13 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg13Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg13\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg13Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg14 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg14Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg14\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg14Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg15 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg15Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg15\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg15Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg16 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg16Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg16\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg16Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg17 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg17Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg17\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg17Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg18 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg18Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg18\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg18Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg19 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg19Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg19\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg19Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEBTechPkg20 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.CEBTechPkg20Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEBTechPkg20\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.CEBTechPkg20Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Co2Cycle1 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.Co2Cycle1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Co2Cycle1\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.Co2Cycle1Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Co2Cycle2 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.Co2Cycle2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Co2Cycle2\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.Co2Cycle2Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Co2Cycle3 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.Co2Cycle3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Co2Cycle3\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.Co2Cycle3Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Co2Cycle4 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.Co2Cycle4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Co2Cycle4\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.Co2Cycle4Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Co2Cycle5 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.Co2Cycle5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Co2Cycle5\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.Co2Cycle5Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Co2Cycle6 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.Co2Cycle6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Co2Cycle6\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.Co2Cycle6Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Co2Cycle7 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.Co2Cycle7Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Co2Cycle7\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.Co2Cycle7Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Co2Cycle8 {
                get {
                    try {
                        return ((string)(this[this.tableVehicle.Co2Cycle8Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Co2Cycle8\' in table \'Vehicle\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVehicle.Co2Cycle8Column] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VehicleTypeRow VehicleTypeRow {
                get {
                    return ((VehicleTypeRow)(this.GetParentRow(this.Table.ParentRelations["FK_VehicleType_Vehicle"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_VehicleType_Vehicle"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ScenarioRow ScenarioRow {
                get {
                    return ((ScenarioRow)(this.GetParentRow(this.Table.ParentRelations["Scenario_Vehicle"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Scenario_Vehicle"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScenarioIDNull() {
                return this.IsNull(this.tableVehicle.ScenarioIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScenarioIDNull() {
                this[this.tableVehicle.ScenarioIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsManufacturerNull() {
                return this.IsNull(this.tableVehicle.ManufacturerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetManufacturerNull() {
                this[this.tableVehicle.ManufacturerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModelNull() {
                return this.IsNull(this.tableVehicle.ModelColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModelNull() {
                this[this.tableVehicle.ModelColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstypeNoNull() {
                return this.IsNull(this.tableVehicle.typeNoColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettypeNoNull() {
                this[this.tableVehicle.typeNoColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfleetTypeNull() {
                return this.IsNull(this.tableVehicle.fleetTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfleetTypeNull() {
                this[this.tableVehicle.fleetTypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsClassNull() {
                return this.IsNull(this.tableVehicle.ClassColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetClassNull() {
                this[this.tableVehicle.ClassColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBaselineSalesNull() {
                return this.IsNull(this.tableVehicle.BaselineSalesColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBaselineSalesNull() {
                this[this.tableVehicle.BaselineSalesColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnnualSalesCycle1Null() {
                return this.IsNull(this.tableVehicle.AnnualSalesCycle1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnnualSalesCycle1Null() {
                this[this.tableVehicle.AnnualSalesCycle1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnnualSalesCycle2Null() {
                return this.IsNull(this.tableVehicle.AnnualSalesCycle2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnnualSalesCycle2Null() {
                this[this.tableVehicle.AnnualSalesCycle2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnnualSalesCycle3Null() {
                return this.IsNull(this.tableVehicle.AnnualSalesCycle3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnnualSalesCycle3Null() {
                this[this.tableVehicle.AnnualSalesCycle3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnnualSalesCycle4Null() {
                return this.IsNull(this.tableVehicle.AnnualSalesCycle4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnnualSalesCycle4Null() {
                this[this.tableVehicle.AnnualSalesCycle4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnnualSalesCycle5Null() {
                return this.IsNull(this.tableVehicle.AnnualSalesCycle5Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnnualSalesCycle5Null() {
                this[this.tableVehicle.AnnualSalesCycle5Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnnualSalesCycle6Null() {
                return this.IsNull(this.tableVehicle.AnnualSalesCycle6Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnnualSalesCycle6Null() {
                this[this.tableVehicle.AnnualSalesCycle6Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnnualSalesCycle7Null() {
                return this.IsNull(this.tableVehicle.AnnualSalesCycle7Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnnualSalesCycle7Null() {
                this[this.tableVehicle.AnnualSalesCycle7Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAnnualSalesCycle8Null() {
                return this.IsNull(this.tableVehicle.AnnualSalesCycle8Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAnnualSalesCycle8Null() {
                this[this.tableVehicle.AnnualSalesCycle8Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFENull() {
                return this.IsNull(this.tableVehicle.FEColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFENull() {
                this[this.tableVehicle.FEColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTailpipeCo2Null() {
                return this.IsNull(this.tableVehicle.TailpipeCo2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTailpipeCo2Null() {
                this[this.tableVehicle.TailpipeCo2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFootprintNull() {
                return this.IsNull(this.tableVehicle.FootprintColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFootprintNull() {
                this[this.tableVehicle.FootprintColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurbWeightNull() {
                return this.IsNull(this.tableVehicle.CurbWeightColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurbWeightNull() {
                this[this.tableVehicle.CurbWeightColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCylindersNull() {
                return this.IsNull(this.tableVehicle.CylindersColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCylindersNull() {
                this[this.tableVehicle.CylindersColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDisplacementNull() {
                return this.IsNull(this.tableVehicle.DisplacementColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDisplacementNull() {
                this[this.tableVehicle.DisplacementColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHorsepowerNull() {
                return this.IsNull(this.tableVehicle.HorsepowerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHorsepowerNull() {
                this[this.tableVehicle.HorsepowerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSeatingNull() {
                return this.IsNull(this.tableVehicle.SeatingColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSeatingNull() {
                this[this.tableVehicle.SeatingColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransmissionTypeNull() {
                return this.IsNull(this.tableVehicle.TransmissionTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransmissionTypeNull() {
                this[this.tableVehicle.TransmissionTypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDriveNull() {
                return this.IsNull(this.tableVehicle.DriveColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDriveNull() {
                this[this.tableVehicle.DriveColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStructureNull() {
                return this.IsNull(this.tableVehicle.StructureColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStructureNull() {
                this[this.tableVehicle.StructureColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInternalVolumeNull() {
                return this.IsNull(this.tableVehicle.InternalVolumeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInternalVolumeNull() {
                this[this.tableVehicle.InternalVolumeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFuelTypeNull() {
                return this.IsNull(this.tableVehicle.FuelTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFuelTypeNull() {
                this[this.tableVehicle.FuelTypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsECNull() {
                return this.IsNull(this.tableVehicle.ECColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetECNull() {
                this[this.tableVehicle.ECColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefrigTypeNull() {
                return this.IsNull(this.tableVehicle.RefrigTypeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefrigTypeNull() {
                this[this.tableVehicle.RefrigTypeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefrigLifeLeakNull() {
                return this.IsNull(this.tableVehicle.RefrigLifeLeakColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefrigLifeLeakNull() {
                this[this.tableVehicle.RefrigLifeLeakColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTEBTechPkg1Null() {
                return this.IsNull(this.tableVehicle.TEBTechPkg1Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTEBTechPkg1Null() {
                this[this.tableVehicle.TEBTechPkg1Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTEBTechPkg2Null() {
                return this.IsNull(this.tableVehicle.TEBTechPkg2Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTEBTechPkg2Null() {
                this[this.tableVehicle.TEBTechPkg2Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTEBTechPkg3Null() {
                return this.IsNull(this.tableVehicle.TEBTechPkg3Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTEBTechPkg3Null() {
                this[this.tableVehicle.TEBTechPkg3Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTEBTechPkg4Null() {
                return this.IsNull(this.tableVehicle.TEBTechPkg4Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTEBTechPkg4Null() {
                this[this.tableVehicle.TEBTechPkg4Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTEBTechPkg5Null() {
                return this.IsNull(this.tableVehicle.TEBTechPkg5Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTEBTechPkg5Null() {
                this[this.tableVehicle.TEBTechPkg5Column] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTEBTechPkg6Null() {
                return this.IsNull(this.tableVehicle.TEBTechPkg6Column);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTEBTechPkg6Null() {
                this[this.tableVehicle.TEBTechPkg6Column] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
