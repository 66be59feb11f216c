/*
 * Persian title and prompt text warning that unsaved changes exist and asking whether to leave
 * without saving.
 */
namespace My.Resources
{
    public static class AccountingSynchronizer
    {
        public const string Unsaved_Modification_Title = "تغییرات ذخیره نشده";
        public const string Unsaved_Modification_Content = "تغییرات ذخیره نشده‌ای وجود دارد. بدون ذخیره خارج می‌شوید؟";
    }
}
