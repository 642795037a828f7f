/*
 * WCF contract with one operation that returns a print job rendered as PDF bytes.
 */
using System.ServiceModel;
using SelroTro.ClDataContract;

namespace SelroTro.XWcfSelfServiceSw
{
    [ServiceContract(Namespace = "http://selrotro.example/")]
    public interface IPobierzPdf
    {
        [OperationContract]
        byte[] PobierzPdfWydruku(ClWydruk wydruk);
    }
}
