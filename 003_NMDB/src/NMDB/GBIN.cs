/*
 * Setting identifiers with fixed, gapped values from 1 to 46.
 */
namespace NMDB {
public enum GBIN
{
    TRAPSRVCC_ARG          = 1,
    DEF_ADDR_FILTER        = 39,
    DEF_SUBT_FILTER        = 40,
    DEF_POLL_FILTER        = 41,
    DEF_SITE_FILTER        = 42,
    GSM_PIN                = 46
}
}
