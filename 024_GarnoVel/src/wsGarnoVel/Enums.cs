// Parts of the TCCClient web reference that the repository lacks (enums and async event delegates of
// the generated proxy), written from their uses in Reference.cs, the one-class files and Calrarel.
namespace GarnoVel.wsGarnoVel {

    /// <summary>The exchange's country codes (vehicle registration letters).</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    public enum TCCountryRefType {
        A,
        ADN,
        AFG,
        AL,
        AND,
        AR,
        AZ,
        B,
        BG,
        BIH,
        BRN,
        BY,
        CH,
        CY,
        CZ,
        D,
        DK,
        DZ,
        E,
        ER,
        EST,
        ET,
        ETH,
        F,
        FIN,
        FL,
        GB,
        GBZ,
        GE,
        GR,
        H,
        HR,
        I,
        IL,
        IND,
        IR,
        IRL,
        IRQ,
        IS,
        JOR,
        KS,
        KSA,
        KWT,
        KZ,
        L,
        LAR,
        LT,
        LV,
        M,
        MA,
        MC,
        MD,
        MG,
        MK,
        MNE,
        N,
        NE,
        NL,
        OM,
        P,
        PK,
        PL,
        Q,
        RC,
        RL,
        RO,
        RSM,
        RUS,
        S,
        SK,
        SLO,
        SRB,
        SYR,
        TJ,
        TM,
        TN,
        TR,
        UA,
        UAE,
        UZ,
        V,
        YU,
    }

    /// <summary>Body types; the database stores the member's number (BodyRef).</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    public enum TCBodyRefType {
        BOX,
        TAUTLINER,
        REFRIGERATOR,
        TANK,
        FLATBED,
        CONTAINER,
        TIPPER,
        CAR_TRANSPORTER,
        LOW_LOADER,
        SILO,
    }

    /// <summary>Vehicle equipment; the database stores the member's number (type).</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    public enum VehicleEquipmentType {
        TAIL_LIFT,
        FORKLIFT,
        CRANE,
        GPS,
        ADR_EQUIPMENT,
        CUSTOMS_SEAL,
        LOADING_STRAPS,
        PALLET_EXCHANGE,
    }

    /// <summary>Additional cargo information; the database stores the member's number (type).</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    public enum AdditionalCargoInformationType {
        DANGEROUS_GOODS,
        STACKABLE,
        NOT_STACKABLE,
        EXPRESS,
        CUSTOMS_CLEARANCE,
        TEMPERATURE_CONTROLLED,
        PART_LOAD,
    }

    /// <summary>A contact's title.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    public enum TCTitleType {
        M,
        F,
    }

    /// <summary>A report line's status; OK (0) is a dataset taken over.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    public enum DatasetStatusType {
        OK,
        WARNING,
        ERROR,
    }

    /// <summary>A response's overall status.</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservice.garnovel.com/schema/connect/v1_2")]
    public enum ResponseStatusType {
        OK,
        ERROR,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void TCCDataCompletedEventHandler(object sender, TCCDataCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void TCCIdListCompletedEventHandler(object sender, TCCIdListCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.6.1055.0")]
    public delegate void TCCImportCompletedEventHandler(object sender, TCCImportCompletedEventArgs e);
}
