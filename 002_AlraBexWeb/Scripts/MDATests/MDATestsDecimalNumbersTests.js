/*
 * The calculator of the DecimalNumbersTests screen: its buttons +, -, X and / call $.calc.addition,
 * $.calc.subtract, $.calc.multiplication and $.calc.division, which take the numbers of the operand boxes
 * nbxLeftValue and nbxRightValue and show the result in decimal arithmetic in nbxResultValue ("Big Decimal
 * Result") and in the browser's floating point in nbxFloatResultValue ("Float Result").
 */
(function ($) {
    'use strict';

    // Digits after the point of a quotient: as many as .NET's decimal keeps.
    var quotientScale = 28;

    /* The number of a box (its thousand separators left out) as digits / 10^scale, with its floating-point value. */
    function operand(id) {
        var text = String($('#' + id).val() || '').replace(/,/g, '').trim();
        var match = /^([-+]?)(\d*)(?:\.(\d*))?$/.exec(text);
        if (!match || !(match[2] + (match[3] || ''))) return null;
        var digits = BigInt(match[2] + (match[3] || ''));
        return { digits: match[1] === '-' ? -digits : digits, scale: (match[3] || '').length, value: Number(text) };
    }

    /* The digits of a number at a larger scale. */
    function rescaled(number, scale) {
        return number.digits * 10n ** BigInt(scale - number.scale);
    }

    function decimalText(digits, scale) {
        var negative = digits < 0n, text = (negative ? -digits : digits).toString();
        while (text.length <= scale) text = '0' + text;
        var fraction = text.slice(text.length - scale).replace(/0+$/, '');
        return (negative ? '-' : '') + text.slice(0, text.length - scale) + (fraction ? '.' + fraction : '');
    }

    /* Shows a result in a box, its whole part grouped by thousands when the box uses a thousand separator. */
    function show(id, text) {
        var box = $('#' + id);
        if (box.attr('data-thousands') === 'true') text = text.replace(/\d+/, function (whole) { return whole.replace(/\B(?=(\d{3})+$)/g, ','); });
        box.val(text);
    }

    /* Runs an operation on the two operands: decimal(left, right) gives [digits, scale] (null for none). */
    function calculate(decimal, float) {
        var left = operand('nbxLeftValue'), right = operand('nbxRightValue');
        if (!left || !right) return;
        var result = decimal(left, right);
        show('nbxResultValue', result ? decimalText(result[0], result[1]) : '');
        show('nbxFloatResultValue', String(float(left.value, right.value)));
    }

    function common(left, right) {
        return Math.max(left.scale, right.scale);
    }

    $.calc = {
        addition: function () {
            calculate(function (l, r) { var s = common(l, r); return [rescaled(l, s) + rescaled(r, s), s]; }, function (l, r) { return l + r; });
        },
        subtract: function () {
            calculate(function (l, r) { var s = common(l, r); return [rescaled(l, s) - rescaled(r, s), s]; }, function (l, r) { return l - r; });
        },
        multiplication: function () {
            calculate(function (l, r) { return [l.digits * r.digits, l.scale + r.scale]; }, function (l, r) { return l * r; });
        },
        division: function () {
            calculate(function (l, r) {
                if (r.digits === 0n) return null;
                var s = common(l, r), quotient = rescaled(l, s) * 10n ** BigInt(quotientScale + 1) / rescaled(r, s);
                // the last digit rounds half away from zero
                return [(quotient + (quotient < 0n ? -5n : 5n)) / 10n, quotientScale];
            }, function (l, r) { return l / r; });
        }
    };
})(jQuery);
