/*
 * One hvt_paneluser row; Hvtpassword holds plain text going in and the stored hash coming out.
 */
namespace DalbeNo.Model
{
    public class PanelUserInfo
    {
        public int HvtId { get; set; }
        public string Hvtusername { get; set; }
        public string Hvtpassword { get; set; }
        public string HvtWelcome { get; set; }
    }
}
