/*
 * Four recipient choices numbered 0 to 3; BCC here is 1, not OlMailRecipientType's 3.
 */
namespace LanraRen {

    public enum RecipientOption {
        ALL = 0,

        BCC = 1,

        CC = 2,

        NONE = 3
    }
}
