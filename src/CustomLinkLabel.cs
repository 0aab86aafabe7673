using System.Windows.Forms;

namespace NorroMex
{
    /// <summary>
    /// Exposes the protected PointInLink so callers outside the control can hit-test links.
    /// </summary>
    class CustomLinkLabel : LinkLabel
    {
        /// <summary>
        /// 指定した座標にリンクが有るかどうか
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns>有効：true、無効：false</returns>
        public bool existsLink( int x, int y )
        {
            // Coordinates are client-relative; null means no link lies under the point.
            return ( PointInLink( x, y ) != null );
        }
    }
}
