namespace DichVuSuaChuaNha.Control {
    
    
    public partial class WhyWorkWithUs {
    }
}
