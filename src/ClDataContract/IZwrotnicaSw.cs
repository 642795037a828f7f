using System.ServiceModel;

namespace SelroTro.ClDataContract
{
    [ServiceContract(Namespace = "http://selrotro.example/")]
    public interface IZwrotnicaSw
    {
        [OperationContract]
        ClFilia[] PobierzFilie();

        [OperationContract]
        ClAktualizacja AktualizujSw(string wersja);

        [OperationContract]
        ClPlik[] PobierzSzablony(string wersja);

        /// <summary>
        /// Wydruki czekające; wydruk opuszcza kolejkę tylko przez ZapiszStatusWydruku.
        /// </summary>
        [OperationContract]
        ClWydruk[] PobierzWydruki(int filiaId, string nazwaInstancji);

        /// <summary>
        /// blad null: wydrukowany.
        /// </summary>
        [OperationContract]
        void ZapiszStatusWydruku(long idWydruku, string blad);
    }
}
