using System.Drawing;

namespace PelvoVo.Properties
{
    /// <summary>
    /// The module's images. The first commit came without its image files, so each one is a
    /// blank placeholder of the usual toolbar size.
    /// </summary>
    internal static class Resources
    {
        private static readonly Bitmap vazia = new Bitmap(16, 16);

        private static Bitmap blank() => vazia;

        internal static Bitmap accept => blank();
        internal static Bitmap alert_circle_outline => blank();
        internal static Bitmap application => blank();
        internal static Bitmap application_form_magnify => blank();
        internal static Bitmap application_go => blank();
        internal static Bitmap application_link => blank();
        internal static Bitmap application_view_detail => blank();
        internal static Bitmap attach => blank();
        internal static Bitmap bar_code => blank();
        internal static Bitmap baseline_get_app_black_18dp => blank();
        internal static Bitmap baseline_menu_black_18dp => blank();
        internal static Bitmap baseline_refresh_black_18dp => blank();
        internal static Bitmap bullet_branco => blank();
        internal static Bitmap calculator => blank();
        internal static Bitmap calendar_edit => blank();
        internal static Bitmap cancel => blank();
        internal static Bitmap cash_single_edit16 => blank();
        internal static Bitmap contract => blank();
        internal static Bitmap date_edit16 => blank();
        internal static Bitmap desdobramento => blank();
        internal static Bitmap disk => blank();
        internal static Bitmap download_outline => blank();
        internal static Bitmap email => blank();
        internal static Bitmap file_upload_16 => blank();
        internal static Bitmap filter => blank();
        internal static Bitmap fixacoes => blank();
        internal static Bitmap folder => blank();
        internal static Bitmap help => blank();
        internal static Bitmap ic_clear_black_18dp_1x => blank();
        internal static Bitmap if_table_sum_64786 => blank();
        internal static Bitmap link_add => blank();
        internal static Bitmap link_delete => blank();
        internal static Bitmap list_accept => blank();
        internal static Bitmap menu2_16 => blank();
        internal static Bitmap money => blank();
        internal static Bitmap note => blank();
        internal static Bitmap note_add => blank();
        internal static Bitmap outline_open_in_new_black => blank();
        internal static Bitmap outline_pending_black_18dp => blank();
        internal static Bitmap outline_picture_as_pdf_black_24dp => blank();
        internal static Bitmap outline_remove_circle_outline_black_18dp => blank();
        internal static Bitmap page_attach => blank();
        internal static Bitmap page_code => blank();
        internal static Bitmap page_edit => blank();
        internal static Bitmap page_white_acrobat => blank();
        internal static Bitmap page_white_copy => blank();
        internal static Bitmap page_white_delete => blank();
        internal static Bitmap page_white_excel => blank();
        internal static Bitmap page_white_find => blank();
        internal static Bitmap percent_stock => blank();
        internal static Bitmap preferencias => blank();
        internal static Bitmap receipt_text => blank();
        internal static Bitmap receipts_text => blank();
        internal static Bitmap refresh => blank();
        internal static Bitmap script => blank();
        internal static Bitmap search_16 => blank();
        internal static Bitmap shape_move_backwards => blank();
        internal static Bitmap text_columns => blank();
        internal static Bitmap upload => blank();
    }
}
