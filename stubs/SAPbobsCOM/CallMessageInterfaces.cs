// Plain stand-in for the host's DI API (SAPbobsCOM), not the real one: the interfaces that the
// project's own SAPbobsCOM/Interop.SAPbobsCOM.cs classes implement, written from those
// classes. Each class implements its I-interface and the plain interface named after it.
using System.Collections;

namespace SAPbobsCOM
{
    public interface ICallMessage
    {
        void ToXMLFile(string bstrFileName);
        string ToXMLString();
        string GetXMLSchema();
        void FromXMLFile(string bstrFileName);
        void FromXMLString(string bstrXML);
    }

    public interface CallMessage : ICallMessage
    {
    }

    public interface ICallMessageArguments : IEnumerable
    {
        CallMessageArgument Item(object vtIndex);
        CallMessageArgument Add();
        void ToXMLFile(string bstrFileName);
        string ToXMLString();
        string GetXMLSchema();
    }

    public interface CallMessageArguments : ICallMessageArguments
    {
    }

    /// <summary>An element of CallMessageArguments; no class in 001 implements it.</summary>
    public interface CallMessageArgument
    {
    }

    public interface ICallMessages : IEnumerable
    {
        CallMessage Item(object vtIndex);
        CallMessage Add();
        void ToXMLFile(string bstrFileName);
        string ToXMLString();
        string GetXMLSchema();
    }

    public interface CallMessages : ICallMessages
    {
    }

    public interface ICampaign
    {
        void ToXMLFile(string bstrFileName);
        string ToXMLString();
        string GetXMLSchema();
        void FromXMLFile(string bstrFileName);
        void FromXMLString(string bstrXML);
    }

    public interface Campaign : ICampaign
    {
    }

    public interface ICampaignBusinessPartner
    {
        void ToXMLFile(string bstrFileName);
        string ToXMLString();
        string GetXMLSchema();
        void FromXMLFile(string bstrFileName);
        void FromXMLString(string bstrXML);
    }

    public interface CampaignBusinessPartner : ICampaignBusinessPartner
    {
    }

    public interface ICampaignBusinessPartners : IEnumerable
    {
        CampaignBusinessPartner Item(object vtIndex);
        CampaignBusinessPartner Add();
        void ToXMLFile(string bstrFileName);
        string ToXMLString();
        string GetXMLSchema();
        void Remove(object vtIndex);
    }

    public interface CampaignBusinessPartners : ICampaignBusinessPartners
    {
    }

    public interface ICampaignItem
    {
        void ToXMLFile(string bstrFileName);
        string ToXMLString();
        string GetXMLSchema();
        void FromXMLFile(string bstrFileName);
        void FromXMLString(string bstrXML);
    }

    public interface CampaignItem : ICampaignItem
    {
    }

    public interface ICampaignItems : IEnumerable
    {
        CampaignItem Item(object vtIndex);
        CampaignItem Add();
        void ToXMLFile(string bstrFileName);
        string ToXMLString();
        string GetXMLSchema();
        void Remove(object vtIndex);
    }

    public interface CampaignItems : ICampaignItems
    {
    }

    public interface ICampaignParams
    {
        void ToXMLFile(string bstrFileName);
        string ToXMLString();
        string GetXMLSchema();
        void FromXMLFile(string bstrFileName);
        void FromXMLString(string bstrXML);
    }

    public interface CampaignParams : ICampaignParams
    {
    }

    public interface ICampaignPartner
    {
        void ToXMLFile(string bstrFileName);
        string ToXMLString();
        string GetXMLSchema();
        void FromXMLFile(string bstrFileName);
        void FromXMLString(string bstrXML);
    }

    public interface CampaignPartner : ICampaignPartner
    {
    }

    public interface ICampaignPartners : IEnumerable
    {
        CampaignPartner Item(object vtIndex);
        CampaignPartner Add();
        void ToXMLFile(string bstrFileName);
        string ToXMLString();
        string GetXMLSchema();
        void Remove(object vtIndex);
    }

    public interface CampaignPartners : ICampaignPartners
    {
    }
}
