using System.Collections.Generic;
using System.Drawing;
using BraraVel.Common_Util;
using CNN_LENET.Common;
using Xunit;
using CU = BraraVel.Common_Util.Common_Util;

namespace BraraVel.Tests
{
    public class Common_Util_tests
    {
        [Fact]
        public void Amounts_are_plain_numbers_of_at_least_one_fen()
        {
            // Only unsigned digits with an optional fractional part pass: a point at either end,
            // or a sign, is refused.
            Assert.True(CU.check_float("12.5"));
            Assert.False(CU.check_float(".5"));
            Assert.False(CU.check_float("12."));
            Assert.False(CU.check_float("-1"));
            // 0.01 is the smallest amount accepted; 0.009 and 0 fall below it, and a comma is not
            // read as a decimal point.
            Assert.True(CU.check_min_amount("0.01"));
            Assert.False(CU.check_min_amount("0.009"));
            Assert.False(CU.check_min_amount("0"));
            Assert.False(CU.check_min_amount("1,5"));
            // page numbers
            Assert.True(CU.check_int("12"));
            Assert.False(CU.check_int("a1"));
        }

        /// <summary>
        /// kind has no setter, so filling the bean from a reply must pass over it rather than fail.
        /// </summary>
        public class Bean_with_a_read_only_property
        {
            public string kind { get { return "fixed"; } }
            public int code { get; set; }
        }

        [Fact]
        public void A_reply_fills_the_properties_its_bean_can_take()
        {
            Bean_with_a_read_only_property bean = new Bean_with_a_read_only_property();
            // 0 is the success result; code is taken from the reply.
            Assert.Equal(0, CU.PARSE_JSON_OBJ("{\"code\":7}", bean));
            Assert.Equal(7, bean.code);
        }

        // a 4 px wide black image, white on the rows given
        private static Bitmap white_rows(int height, params int[] rows)
        {
            Bitmap bmp = new Bitmap(4, height);
            foreach (int row in rows)
            {
                for (int x = 0; x < 4; x++) bmp.SetPixel(x, row, Color.White);
            }
            return bmp;
        }

        [Fact]
        public void The_text_band_is_the_tallest_run_of_white_rows()
        {
            Dictionary<int, int> band = new Dictionary<int, int>();
            // two short runs with a taller gap between them
            Util.two_value_bmp_horizen_projection(white_rows(40, 0, 1, 2, 33, 34, 35, 36), band);
            // The end is one past the last white row: rows 33 to 36 give 33 and 37. The 4-row run
            // beats the 3-row run at the top.
            Assert.Equal("33 37", band[0] + " " + band[1]);
            // a run of one row at the bottom
            Util.two_value_bmp_horizen_projection(white_rows(10, 9), band);
            // A run touching the last row closes at the image height, here 10.
            Assert.Equal("9 10", band[0] + " " + band[1]);
            // none: the whole image, which is then scaled as a short band
            Util.two_value_bmp_horizen_projection(white_rows(10), band);
            Assert.Equal("0 10", band[0] + " " + band[1]);
            // The two-valued image is written to a file whose path ends in .png.
            Assert.EndsWith(".png", Util.IMAGE_TWO_VAL_OPERATION(white_rows(10)));
        }

        [Fact]
        public void Fen_turn_into_yuan_with_two_decimals()
        {
            // The fen count is divided by 100 and shown with two decimals: 150 gives 1.50, 5 gives
            // 0.05.
            Assert.Equal("1.50", CU.UINT_FEN_TO_YUAN("150"));
            Assert.Equal("0.05", CU.UINT_FEN_TO_YUAN("5"));
            Assert.Equal("2.00", CU.UINT_FEN_TO_YUAN("200"));
            // Empty, negative and null input all give 0.00 instead of throwing.
            Assert.Equal("0.00", CU.UINT_FEN_TO_YUAN(""));
            Assert.Equal("0.00", CU.UINT_FEN_TO_YUAN("-100"));
            Assert.Equal("0.00", CU.UINT_FEN_TO_YUAN(null));
        }

        [Fact]
        public void Long_order_ids_are_shortened_and_restored()
        {
            Result_Data rd = new Result_Data();
            // The first three and last three characters are kept; the middle, 12345678, is stored
            // in rd so rec_trade_yMd can put it back.
            string shown = CU.rep_trade_yMd("ABC12345678XYZ", rd);
            Assert.Equal("ABC...XYZ", shown);
            Assert.Equal("ABC12345678XYZ", CU.rec_trade_yMd(shown, rd.ORDER_ELIICONTENT));
            // a short id passes and clears the middle kept from an earlier row
            Assert.Equal("P2024", CU.rep_trade_yMd("P2024", rd));
            Assert.Equal("", rd.ORDER_ELIICONTENT);
        }

        [Fact]
        public void Digit_keys_can_not_be_hotkeys_and_a_used_key_is_seen()
        {
            // Other tests change the shared settings; the reset brings back the default hotkeys.
            Receiver.settings.Reset();
            // 48, 105 and 110 are refused and 112 is allowed.
            Assert.False(CU.can_use_hotkey_key_code(48));
            Assert.False(CU.can_use_hotkey_key_code(105));
            Assert.False(CU.can_use_hotkey_key_code(110));
            Assert.True(CU.can_use_hotkey_key_code(112));
            // 221 is the barcode hotkey by default: taken for cash, not for itself
            Assert.True(CU.check_hot_key_in_use("cash_hot_key_code", "221"));
            Assert.False(CU.check_hot_key_in_use("barcode_hot_key_code", "221"));
            // No hotkey uses 65 by default.
            Assert.False(CU.check_hot_key_in_use("cash_hot_key_code", "65"));
        }
    }
}
