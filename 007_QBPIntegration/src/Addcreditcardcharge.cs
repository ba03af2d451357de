/*
 * Two positional records describe a charge against a stored card: division, card reference,
 * currency, amount, and a nested context holding mobile and e-commerce flags.
 */
using System.ComponentModel.DataAnnotations;

namespace QBPIntegration;

/// <summary>
/// MinLength(3) requires at least three characters in Currency.
/// </summary>
public record AddCreditCardChargeRequest([Required]  int CorporateDivisionId,
                                         [Required][MinLength(1)]  string CardOnFile,
                                         [Required][MinLength(3)]  string Currency,
                                         [Required] decimal Amount,
                                         [Required] AddCreditCardChargePaymentContext? context);
        
public record AddCreditCardChargePaymentContext([Required] bool Mobile,
                                                [Required] bool IsEcommerce);
