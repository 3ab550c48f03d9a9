/*
 * Holds the property key string IsHeadphone uses to read endpoint form factor.
 */
namespace AudioEngine.Audio
{
    public class PropertyKeys
    {
        public static string PKEY_AudioEndpoint_FormFactor => "{1da5d803-d492-4edd-8c23-e0c0ffee7f0e} 0";
    }
}
