namespace DichVuSuaChuaNha.Control {
    
    
    public partial class Home_Slide {
    }
}
