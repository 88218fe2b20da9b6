namespace DichVuSuaChuaNha.Control {
    
    
    public partial class Service_Other {
    }
}
