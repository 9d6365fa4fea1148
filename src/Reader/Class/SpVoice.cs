/*
 * Declares an empty SpVoice class with no members or behavior.
 */
namespace Reader.Class
{
    class SpVoice
    {
         #region Constructor
        #endregion
        
    }
}
