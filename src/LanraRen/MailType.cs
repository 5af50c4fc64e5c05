/*
 * Three mail kinds, AM, EIDAS and ALL, numbered 0 to 2.
 */
namespace LanraRen {

    public enum MailType {
        AM = 0,

        EIDAS = 1,

        ALL = 2
    }
}
